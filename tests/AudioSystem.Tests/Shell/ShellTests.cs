using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.Pages;
using AudioSystem.Tests.Comm;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System.Linq;
using System.Threading;
using Xunit;

namespace AudioSystem.Tests.Shell
{
    /// <summary>
    /// The input page's module and parameter ids (Pages/PageIds.cs) against the data handlers they drive.
    /// Same collection as the Comm tests: both use the shared DA0408A user data.
    /// </summary>
    [Collection("Comm")]
    public class ShellTests
    {
        private readonly LinkFixture link;

        public ShellTests(LinkFixture link)
        {
            this.link = link;
        }

        private static User_State Input(byte module, ReadAndWrite_Type rw)
        {
            DataCollection.Project_Version = 0;
            if (StructUserData.stuDA0408AData == null) StructUserData.ChangeUserData();
            return new User_State { channel_Type = Channel_Type.Input, channel_ID = 1, module_ID = module, readAndWrite_Type = rw };
        }

        /// <summary>
        /// A value the page sends with a Key_ID (InputPage.ModuleSend) is the value it shows again with the Define id
        /// (InputPage.EqPointAndModuleData): expander and delay land in the same fields.
        /// </summary>
        [Fact]
        public void SentParametersReadBackThroughTheDisplayIds()
        {
            DataCollection data = DataCollection.GetInstance();
            User_State w = Input((byte)Define.MemoryInit.Module_in.Limiter, ReadAndWrite_Type.Write);
            w.data_ID = (byte)Key_ID.expanderThresholdkey;
            data.handleLimiterData.Data_handle(w, -30.0);
            User_State r = Input((byte)Define.MemoryInit.Module_in.Limiter, ReadAndWrite_Type.Read);
            r.data_ID = (byte)Define.MemoryInit.Limiter.ThresholdValue;
            Assert.Equal(-30.0, (double)data.handleLimiterData.Data_handle(r, null), 1);

            w = Input((byte)Define.MemoryInit.Module_in.Base, ReadAndWrite_Type.Write);
            w.data_ID = (byte)Key_ID.delayKey;
            data.handleBaseData.Data_handle(w, 12.5);
            r = Input((byte)Define.MemoryInit.Module_in.Base, ReadAndWrite_Type.Read);
            r.data_ID = (byte)Define.MemoryInit.Base.DelayValue;
            Assert.Equal(12.5, (double)data.handleBaseData.Data_handle(r, null), 2);
        }

        /// <summary>A two-decimal delay the page sends (0.29 ms) reads back as sent, not one step lower.</summary>
        [Fact]
        public void TwoDecimalDelayReadsBackAsSent()
        {
            DataCollection data = DataCollection.GetInstance();
            User_State w = Input((byte)Define.MemoryInit.Module_in.Base, ReadAndWrite_Type.Write);
            w.data_ID = (byte)Key_ID.delayKey;
            data.handleBaseData.Data_handle(w, 0.29);
            User_State r = Input((byte)Define.MemoryInit.Module_in.Base, ReadAndWrite_Type.Read);
            r.data_ID = (byte)Define.MemoryInit.Base.DelayValue;
            Assert.Equal(0.29, (double)data.handleBaseData.Data_handle(r, null), 2);
        }

        /// <summary>
        /// Each read InputPage.FilterAndVolumeData makes with DataCollection.ModuleType/*Property returns the type the page unboxes it to.
        /// </summary>
        [Fact]
        public void PageReadsUnboxToThePageTypes()
        {
            DataCollection data = DataCollection.GetInstance();
            User_State s = Input((byte)DataCollection.ModuleType.DynamicEQ1, ReadAndWrite_Type.Read);
            s.data_ID = (byte)DataCollection.DynamicEQProperty.EnableSwitch;
            Assert.IsType<int>(data.handleDynamicEQData.Data_handle(s, null));
            s.data_ID = (byte)DataCollection.DynamicEQProperty.StartupModeIndex;
            Assert.IsType<int>(data.handleDynamicEQData.Data_handle(s, null));
            s.data_ID = (byte)DataCollection.DynamicEQProperty.StartLevel;
            Assert.IsType<double>(data.handleDynamicEQData.Data_handle(s, null));
            s.data_ID = (byte)DataCollection.DynamicEQProperty.Enable;
            Assert.IsType<bool>(data.handleDynamicEQData.Data_handle(s, null));

            s = Input((byte)DataCollection.ModuleType.HighPass, ReadAndWrite_Type.Read);
            s.data_ID = (byte)DataCollection.IIR_Property.ModeType;
            Assert.IsType<int>(data.handleIIRData.Data_handle(s, null));
            s.data_ID = (byte)DataCollection.IIR_Property.Freq;
            Assert.IsType<double>(data.handleIIRData.Data_handle(s, null));

            s = Input((byte)DataCollection.ModuleType.Equalizer1, ReadAndWrite_Type.Read);
            s.data_ID = (byte)DataCollection.EqualizerProperty.TypeIndex;
            Assert.IsType<int>(data.handleEqualizerData.Data_handle(s, null));
            s.data_ID = (byte)DataCollection.EqualizerProperty.Q_Value;
            Assert.IsType<double>(data.handleEqualizerData.Data_handle(s, null));

            s = Input((byte)DataCollection.ModuleType.Volume, ReadAndWrite_Type.Read);
            s.data_ID = (byte)DataCollection.VolumeProperty.VolumeValue;
            Assert.IsType<double>(data.handleBaseData.Data_handle(s, null));
            s.data_ID = (byte)DataCollection.MuteProperty.IsMute;
            Assert.IsType<bool>(data.handleBaseData.Data_handle(s, null));
        }

        /// <summary>
        /// OutputPage.TitleDrawBoardAndModuleData, .IirAndEqualizerSend and .AutoEqSendAndEqualizerImport send the high-pass values with the literal data_IDs 39..42 (enable, type, slope, freq):
        /// the IIR handler takes them into the output channel's struct.
        /// </summary>
        [Fact]
        public void OutputHighPassWrittenWithThePageIdsReadsBack()
        {
            DataCollection data = DataCollection.GetInstance();
            Input(0, ReadAndWrite_Type.Write);
            User_State s = new User_State { channel_Type = Channel_Type.Output, channel_ID = 1, module_ID = 38, data_ID = 42, readAndWrite_Type = ReadAndWrite_Type.Write };
            data.handleIIRData.Data_handle(s, 1234.0);
            s.readAndWrite_Type = ReadAndWrite_Type.Read;
            Assert.Equal(1234.0, (double)data.handleIIRData.Data_handle(s, null), 0);
        }

        /// <summary>
        /// AutoFIR apply (AutoFIRControl.sendAutoEqToMcu, DA0408A, output 2): 5 written under OutXoverDelay.FIRWindow is the
        /// FIR type the panel reads back as FirType (OutputPage.ChangeFIRData), not the window, and the FIR module write
        /// carries it to the device.
        /// </summary>
        [Fact]
        public void AutoFirApply_SwitchesTheOutputFirTypeOnTheDevice()
        {
            link.Connect();
            link.Device.Received.Clear();
            ConnectionStatus.ConnectionStateFlag = true;
            DataCollection data = DataCollection.GetInstance();
            Input(0, ReadAndWrite_Type.Write);
            StructUserData.stuDA0408AData.structUserData.stOutChParam[2].stFIR.winType = 3;
            User_State curUser = new User_State(data.systemSate) { channel_Type = Channel_Type.Output, channel_ID = 2, readAndWrite_Type = ReadAndWrite_Type.Write, module_ID = (byte)Module_ID.OutXoverDelay };
            curUser.data_ID = (byte)OutXoverDelay.FIRWindow;
            data.handleFIRData.Data_handle(curUser, 5);
            curUser.data_ID = (byte)OutXoverDelay.FIREnable;
            data.handleFIRData.Data_handle(curUser, true);
            curUser.dataFrame_Type = DataFrame_Type.Table;
            SendQueue.SendFrame(StructUserData.stuDA0408AData.structUserData.stOutChParam[2].stFIR, curUser);

            User_State panel = new User_State { channel_Type = Channel_Type.Output, channel_ID = 2, module_ID = (byte)Out_Modular_ID.FIR_Module, data_ID = (byte)Out_FIR_DATA_ID.FirType, readAndWrite_Type = ReadAndWrite_Type.ReadType };
            Assert.Equal(5, (int)data.handleFIRData.Data_handle(panel, null));
            for (int i = 0; i < 100 && !link.Device.Received.Any(f => f.Key.module_ID == 49 && f.Key.channel_ID == 2); i++)
                Thread.Sleep(20);
            byte[] module = link.Device.Received.Last(f => f.Key.module_ID == 49 && f.Key.channel_ID == 2).Value;
            Assert.Equal(new byte[] { 1, 5, 3 }, module.Take(3));
        }
    }
}
