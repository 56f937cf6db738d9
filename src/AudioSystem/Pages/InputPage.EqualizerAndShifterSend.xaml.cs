/*
 * Pushes an input channel's crossover, frequency-shifter and equalizer settings from the page's
 * hosted controls to the device. Each send method copies the shared system state from the
 * DataCollection singleton into a fresh User_State. It then writes the control's current values
 * through a DataCollection data handler for every channel flagged in linkInGroup. Finally it
 * queues one frame through SendQueue, taken from the StructUserData model that
 * DataCollection.Project_Version selects. sendAutoEqToMcu skips the handlers and marshals the
 * selected channel's whole equalizer array into one byte frame.
 */
using AudioSystem;
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.FreqShifter;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.InXover;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.Pages
{
	/// <summary>
	/// InputPage.xaml 的交互逻辑
	/// </summary>
	public partial class InputPage : Page
	{

		/// <summary>
		/// IIR加载重设前端数据和发送指令
		/// </summary>
		void IIRAllResetEvent()
		{
			// With no crossover control loaded, the UI reset and drawboard filter values are
			// skipped, but the redraw and both sends below still run.
			if (XoverContent.Content != null)
			{
				//重设UI数据
				ChangeIIRData();
				//设置绘图板高通和低通的值
				IIRControl iIRContent = (XoverContent.Content as InXoverControl).IIRContent.Content as IIRControl;
				// Both drawboard filters get FilterType 0 before their values are copied from the
				// IIR view model.
				eqDrawBoardControl.highPassValue.FilterType = 0;
				eqDrawBoardControl.highPassValue.Enable = iIRContent.iIRViewModel.IIRDataModel.HPEnableSwitch;
				eqDrawBoardControl.highPassValue.IIRModeType = (byte)iIRContent.iIRViewModel.IIRDataModel.HPTypeIndex;
				eqDrawBoardControl.highPassValue.IIRFreq = iIRContent.iIRViewModel.IIRDataModel.HPFreqValue;
				// Slope values are turned into a zero-based index by integer division, for example
				// 12 / 6 - 1 = 1 and 24 / 6 - 1 = 3.
				eqDrawBoardControl.highPassValue.IIRSlope = (byte)(iIRContent.iIRViewModel.IIRDataModel.HPSlopeValue / 6 - 1);
				eqDrawBoardControl.lowPassValue.FilterType = 0;
				eqDrawBoardControl.lowPassValue.Enable = iIRContent.iIRViewModel.IIRDataModel.LPEnableSwitch;
				eqDrawBoardControl.lowPassValue.IIRModeType = (byte)iIRContent.iIRViewModel.IIRDataModel.LPTypeIndex;
				eqDrawBoardControl.lowPassValue.IIRFreq = iIRContent.iIRViewModel.IIRDataModel.LPFreqValue;
				eqDrawBoardControl.lowPassValue.IIRSlope = (byte)(iIRContent.iIRViewModel.IIRDataModel.LPSlopeValue / 6 - 1);
			}
			// The redraw runs whether or not the values were refreshed, so the board shows
			// whatever it currently holds.
			eqDrawBoardControl.InvalidateVisual();
			// The high-pass and low-pass sends follow the drawboard update, using the arguments
			// 100 and 200 with "Enable".
			IIRSendValue(100, "Enable");
			IIRSendValue(200, "Enable");
		}

		/// <summary>
		/// 移频器发送数据
		/// </summary>
		void FreqShifter_SendValue(string valueType)
		{
			FreqShifterControl freqShifterControl = FreqShifterContent.Content as FreqShifterControl;
			// User_State is built from the shared system state, then its channel type, write mode
			// and module 48 are overridden.
			User_State userState = new User_State(DataCollection.GetInstance().systemSate);
			userState.channel_Type = Channel_Type.Input;
			userState.readAndWrite_Type = ReadAndWrite_Type.Write;
			userState.module_ID = 48;

			// Any value type outside this list returns before anything is written; every listed
			// type sends the same full shifter state.
			switch (valueType)
			{
				case "Enable":
				case "lev1":
				case "lev2":
				case "lev3":
				case "lev4":
				case "lev5":
				case "lev6":
					break;
				default:
					return;
			}

			// The enable flag and level are read once, so every linked channel receives identical
			// values.
			bool enable = freqShifterControl.freqShifterViewModel.FreqShifterDataModel.EnableSwitch;
			int freqLevel = freqShifterControl.freqShifterViewModel.FreqShifterDataModel.FreqLevel;

			int maxChNum = DataCollection.GetProjectInfo("InMaxChNum");
			for (int channel = 0; channel < maxChNum; channel++)
			{
				// Each linked channel sets its bit in Linkage, so links on channels 0 and 2 give 1
				// | 4 = 5, and gets data IDs 67, 68 and 69, the last always written as 0.
				if (DataCollection.GetInstance().linkInGroup[channel])
				{
					userState.Linkage |= (byte)(1 << channel);
					userState.channel_ID = (byte)channel;
					userState.data_ID = 67;
					DataCollection.GetInstance().handleFreqShifterData.Data_handle(userState, enable);
					userState.data_ID = 68;
					DataCollection.GetInstance().handleFreqShifterData.Data_handle(userState, freqLevel);
					userState.data_ID = 69;
					DataCollection.GetInstance().handleFreqShifterData.Data_handle(userState, 0);
				}
			}

			// After the loop, channel_ID goes back to the selected channel, so the frame carries
			// that channel's struct while Linkage lists the others.
			userState.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
			userState.dataFrame_Type = DataFrame_Type.SendStruct;
			// Only versions 1 and 5 to 10 have a case here; other versions have run the handlers
			// but queue no frame.
			switch (DataCollection.Project_Version)
			{
				case 1:
					SendQueue.SendFrame(StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
				case 5:
					SendQueue.SendFrame(StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
				case 6:
					SendQueue.SendFrame(StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
				case 7:
					SendQueue.SendFrame(StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
				case 8:
					SendQueue.SendFrame(StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
				case 9:
					SendQueue.SendFrame(StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
				case 10:
					SendQueue.SendFrame(StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stFreqSft, userState);
					break;
			}
		}

		/// <summary>
		/// 均衡器发送数据
		/// </summary>
		void EqualizerSendValue(int mouseDownNum, string valueType)
		{
			// mouseDownNum is the band index; a band at or past the project's equalizer count
			// returns before any state is built.
			int maxEqNum = DataCollection.GetProjectInfo("InMaxEqNum");
			if (mouseDownNum >= maxEqNum)
				return;

			EqualizerControl equalizerControl = EqualizerContent.Content as EqualizerControl;
			User_State userState = new User_State(DataCollection.GetInstance().systemSate);
			userState.channel_Type = Channel_Type.Input;
			userState.readAndWrite_Type = ReadAndWrite_Type.Write;
			userState.module_ID = 4;
			// The module ID is offset by the band, so band 3 is sent as module 4 + 3 = 7.
			userState.module_ID = (byte)(userState.module_ID + mouseDownNum);

			// Value types not in this list return without writing; all listed types send every
			// field of the band.
			switch (valueType)
			{
				case "Type":
				case "Slope":
				case "Freq":
				case "Gain":
				case "QValue":
				case "DrawBoard":
				case "Enable":
					break;
				default:
					return;
			}

			// The band's values are read once from its assembly view model and shared by every
			// linked channel.
			var eqDataModel = equalizerControl.eqAssemblyList[mouseDownNum].eQAssemblyViewModel.EQAssemblyDataModel;
			int typeIndex = eqDataModel.TypeSelectedIndex;
			int slopeIndex = eqDataModel.SlopeSelectedIndex;
			double freq = eqDataModel.FreqValue;
			double gain = eqDataModel.GainValue;
			double qValue = eqDataModel.QValue;
			bool enable = eqDataModel.EnabledSwitch;
			// With type index 5 a positive gain is forced to 0, so 3.5 becomes 0 while -2 is kept;
			// the clamped value is both displayed and sent.
			if (typeIndex == 5 && gain > 0d)
				gain = 0d;
			// The band's text display is refreshed with the clamped gain before the values are
			// written.
			ChangeEQTextBlock(mouseDownNum, freq, gain, qValue, slopeIndex, typeIndex, true);

			int maxChNum = DataCollection.GetProjectInfo("InMaxChNum");
			for (int channel = 0; channel < maxChNum; channel++)
			{
				if (DataCollection.GetInstance().linkInGroup[channel])
				{
					userState.Linkage |= (byte)(1 << channel);
					userState.channel_ID = (byte)channel;
					// Each linked channel is written in the order type 51, slope 52, frequency 55,
					// gain 54, Q 53 and enable 50, not in ID order.
					userState.data_ID = 51;
					DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, typeIndex);
					userState.data_ID = 52;
					DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, slopeIndex);
					userState.data_ID = 55;
					DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, freq);
					userState.data_ID = 54;
					DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, gain);
					userState.data_ID = 53;
					DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, qValue);
					userState.data_ID = 50;
					DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, enable);
				}
			}

			// channel_ID is reset to the selected channel so the frame is indexed by it and by the
			// band.
			userState.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
			userState.dataFrame_Type = DataFrame_Type.SendStruct;
			// Versions 0 to 10 each map to their device model; any other version sends nothing.
			switch (DataCollection.Project_Version)
			{
				case 0:
					SendQueue.SendFrame(StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 1:
					SendQueue.SendFrame(StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 2:
					SendQueue.SendFrame(StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 3:
					SendQueue.SendFrame(StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 4:
					SendQueue.SendFrame(StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 5:
					SendQueue.SendFrame(StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 6:
					SendQueue.SendFrame(StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 7:
					SendQueue.SendFrame(StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 8:
					SendQueue.SendFrame(StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 9:
					SendQueue.SendFrame(StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
				case 10:
					SendQueue.SendFrame(StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stEqualizer[mouseDownNum], userState);
					break;
			}
		}

		/// <summary>
		/// 将自动均衡结果发送到下位机
		/// </summary>
		public void sendAutoEqToMcu(int n)
		{
			// Unlike the other senders, this one keeps the channel type from the system state,
			// which decides whether the input or output array is read.
			User_State userState = new User_State(DataCollection.GetInstance().systemSate);
			bool isInput = userState.channel_Type == Channel_Type.Input;
			userState.channel_Type = isInput ? Channel_Type.Input : userState.channel_Type;
			userState.readAndWrite_Type = ReadAndWrite_Type.Write;
			userState.module_ID = 4;
			// Convert.ToByte throws OverflowException when n is outside 0 to 255.
			userState.data_ID = Convert.ToByte(n);
			// SendAutoEq marks the frame as a raw byte payload rather than a struct.
			userState.dataFrame_Type = DataFrame_Type.SendAutoEq;

			// Only the currently selected channel is sent; linked channels are not visited.
			int channel = userState.channel_ID;
			StructEqualizer[] eqArray = null;
			switch (DataCollection.Project_Version)
			{
				case 0:
					eqArray = isInput
						? StructUserData.stuDA0408AData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408AData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 1:
					eqArray = isInput
						? StructUserData.stuDA0408Data.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408Data.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 2:
					eqArray = isInput
						? StructUserData.stuDA0206Data.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0206Data.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 3:
					eqArray = isInput
						? StructUserData.stuDA0408FData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408FData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 4:
					eqArray = isInput
						? StructUserData.stuDA0206FData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0206FData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 5:
					eqArray = isInput
						? StructUserData.stuDA0408BData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408BData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 6:
					eqArray = isInput
						? StructUserData.stuDA0408CData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408CData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 7:
					eqArray = isInput
						? StructUserData.stuDA0408XData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408XData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 8:
					eqArray = isInput
						? StructUserData.stuDA0404MData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0404MData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 9:
					eqArray = isInput
						? StructUserData.stuDA0408MData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408MData.structUserData.stOutChParam[channel].stEqualizer;
					break;
				case 10:
					eqArray = isInput
						? StructUserData.stuDA0408NData.structUserData.stInChParam[channel].stEqualizer
						: StructUserData.stuDA0408NData.structUserData.stOutChParam[channel].stEqualizer;
					break;
			}

			// An unlisted project version leaves eqArray null and nothing is sent.
			if (eqArray == null)
				return;

			// The buffer holds the structs back to back at their unmanaged size, so with size s
			// and 10 bands it is 10s bytes and band 2 starts at offset 2s.
			int structSize = Marshal.SizeOf(typeof(StructEqualizer));
			int totalSize = structSize * eqArray.Length;
			IntPtr buffer = Marshal.AllocHGlobal(totalSize);
			try
			{
				for (int index = 0; index < eqArray.Length; index++)
				{
					IntPtr position = new IntPtr(buffer.ToInt64() + index * structSize);
					// fDeleteOld is false because the freshly allocated buffer holds no earlier
					// structure to release.
					Marshal.StructureToPtr(eqArray[index], position, false);
				}
				byte[] bytes = new byte[totalSize];
				// The packed unmanaged bytes are copied into a managed array so the queue receives
				// an ordinary byte array.
				Marshal.Copy(buffer, bytes, 0, totalSize);
				SendQueue.SendFrame(bytes, userState);
			}
			finally
			{
				// The unmanaged buffer is freed in finally, so it is released even when
				// marshalling or sending throws.
				Marshal.FreeHGlobal(buffer);
			}
		}
	}
}
