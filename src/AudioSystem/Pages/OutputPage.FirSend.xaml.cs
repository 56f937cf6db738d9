/*
 * Pushes the output-channel FIR settings from the FIR editor to the device and to the stored
 * per-model data. FIRSendValue reads the editor's view model and coefficient curve, then writes
 * the curve into the coefficient table of the model that DataCollection.Project_Version selects.
 * For each channel marked in linkOutGroup, it passes every FIR field to handleFIRData and copies
 * the current channel's coefficient entry into that channel. It then sends the current channel's
 * FIR parameter block as a table frame and, for an import, the full coefficient entry as a second
 * frame, pausing on a wait event after each send. The shared state is the static StructUserData
 * tables, the DataCollection singleton and one User_State object reused by every call and frame.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;



using AudioSystem.Data;
using AudioSystem.ControlModel.OutXover;
using AudioSystem.ControlModel.FIR;
using AudioSystem.Data.StructData;
using AudioSystem.FrameAction;
using Action = AudioSystem.FrameAction.Action;


using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyCommunication;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {
        /// <summary>
        /// valueType names the editor field that changed. Only eight names lead to any work, and
        /// all eight take the same path; the name matters only for "Import", which adds a
        /// coefficient-write frame at the end. The FIR control is looked up through two as-casts
        /// before the name is checked. If the crossover content is not an OutXoverControl holding a
        /// FIRControl, the call throws a NullReferenceException even for a name that would be
        /// ignored.
        /// </summary>
        private void FIRSendValue(string valueType)
        {
            //获取FIR视图中的FIR模块
            FIRControl firControl = ((this.XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl);
            //通讯帧结构体实例化
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            // The header marks every frame as a write to the FIR module of an output channel.
            // channel_ID, data_ID, Linkage and dataFrame_Type are filled in or changed further
            // down, so this one object describes every handler call and frame below.
            user_State.channel_Type = Channel_Type.OutPut;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.module_ID = (int)Module_Type.FIR;
            bool isProcess = false;
            // Any name outside the eight cases leaves isProcess false, and the method returns
            // before any data is read, stored or sent.
            switch (valueType)
            {
                case "FirType":
                    isProcess = true;
                    break;
                case "LPFreq":
                    isProcess = true;
                    break;
                case "HPFreq":
                    isProcess = true;
                    break;
                case "Attenuation":
                    isProcess = true;
                    break;
                case "Order":
                    isProcess = true;
                    break;
                case "WindowType":
                    isProcess = true;
                    break;
                case "Enable":
                    isProcess = true;
                    break;
                case "Import":
                    isProcess = true;
                    break;
                default:
                    break;
            }
            if (isProcess == false)
            {
                return;
            }
            //获取数据
            int FirType = firControl.fIRViewModel.FIRDataModel.FirType;
            double LPFreqValue = firControl.fIRViewModel.FIRDataModel.LPFreqValue;
            double HPFreqValue = firControl.fIRViewModel.FIRDataModel.HPFreqValue;
            double AttenuationValue = firControl.fIRViewModel.FIRDataModel.AttenuationValue;
            int OrderSelectedIndex = firControl.fIRViewModel.FIRDataModel.OrderSelectedIndex;
            int WindowTypeSelectedIndex = firControl.fIRViewModel.FIRDataModel.WindowTypeSelectedIndex;
            bool EnableSwitch = firControl.fIRViewModel.FIRDataModel.EnableSwitch;

            // Set again from project info just before the link loop; the value here is never used.
            int NumChannel = 0;

            // Each Project_Version picks its own model's data block and field name, and the eleven
            // branches otherwise repeat the same steps. A version outside 0 to 10 skips this
            // coefficient step and every frame send below. The per-field handler calls in the link
            // loop still run for such a version.
            if (DataCollection.Project_Version == 0)
            {
                // The entry is indexed by systemSate.channel_ID, the channel being edited, so that
                // id must be a valid index into this model's stOutFIRCoefs array.
                AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs structFIRCoefs_A0408A = StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                // The 512 stored float coefficients are widened into a double buffer, because the
                // draw board works on doubles.
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_A0408A.firCoefs[i];
                }
                // GetFirCoefs receives the buffer already filled with the stored values, and
                // whatever it leaves in the buffer becomes the new coefficients.
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    // Narrowing back to float rounds every coefficient to float precision before
                    // it is stored.
                    structFIRCoefs_A0408A.firCoefs[i] = (float)FirPara[i];
                }
                // The edited local entry is stored back into the table slot, so the later copy and
                // send steps read the updated coefficients from the table.
                StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_A0408A;

            }
            else if (DataCollection.Project_Version == 1)
            {
                // Version 1 repeats the same read, edit and store cycle on its own model's output
                // coefficient table.
                AudioSystem.Data.StructData.StuDA0408.StructFIRCoefs structFIRCoefs_A0408 = StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_A0408.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_A0408.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_A0408;
            }
            else if (DataCollection.Project_Version == 2)
            {
                // Versions 2, 3 and 4 keep their coefficients in stFIRCoefs instead of
                // stOutFIRCoefs; the steps are otherwise the same.
                AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs structFIRCoefs_DA0206 = StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0206.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0206.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0206;
            }
            else if (DataCollection.Project_Version == 3)
            {
                AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs structFIRCoefs_DA0408F = StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0408F.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0408F.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0408F;
            }
            else if (DataCollection.Project_Version == 4)
            {
                AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs structFIRCoefs_DA0206F = StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0206F.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0206F.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0206F;
            }
            else if (DataCollection.Project_Version == 5)
            {
                AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs structFIRCoefs_DA0408B = StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0408B.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0408B.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0408B;
            }
            else if (DataCollection.Project_Version == 6)
            {
                AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs structFIRCoefs_DA0408C = StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0408C.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0408C.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0408C;
            }
            else if (DataCollection.Project_Version == 7)
            {
                // Version 7 follows the same cycle and also records the filter length, as shown
                // below.
                AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs structFIRCoefs_DA0408X = StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0408X.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0408X.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0408X;
                // Versions 7 and 10 also store the filter length in the auto-FIR parameters.
                // OrderSelectedIndex 0 gives FirOrder 256, and any other index, for example 1 or
                // 2, gives 512. The slot is indexed by user_State.channel_ID, which the link loop
                // has not yet changed at this point.
                if (OrderSelectedIndex == 0)
                    AudioSystem.Data.StructData.StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_State.channel_ID].FirOrder = 256;
                else
                    AudioSystem.Data.StructData.StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_State.channel_ID].FirOrder = 512;
            }
            else if (DataCollection.Project_Version == 8)
            {
                AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs structFIRCoefs_DA0404M = StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0404M.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0404M.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0404M;
            }
            else if (DataCollection.Project_Version == 9)
            {
                AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs structFIRCoefs_DA0408M = StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0408M.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0408M.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0408M;
            }
            else if (DataCollection.Project_Version == 10)
            {
                AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs structFIRCoefs_DA0408N = StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                double[] FirPara = new double[512];
                for (var i = 0; i < 512; i++)
                {
                    FirPara[i] = structFIRCoefs_DA0408N.firCoefs[i];
                }
                firControl.firDrawBoard.GetFirCoefs(FirPara);
                for (var i = 0; i < 512; i++)
                {
                    structFIRCoefs_DA0408N.firCoefs[i] = (float)FirPara[i];
                }
                StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs_DA0408N;
                if (OrderSelectedIndex == 0)
                    AudioSystem.Data.StructData.StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_State.channel_ID].FirOrder = 256;
                else
                    AudioSystem.Data.StructData.StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_State.channel_ID].FirOrder = 512;
            }

            NumChannel = 0;
            // The loop bound is the model's maximum output channel count from project info, so
            // linkOutGroup must have at least that many entries.
            NumChannel = DataCollection.GetProjectInfo("OutMaxChNum");
            for (var i = 0; i < NumChannel; i++)
            {
                // Only channels flagged in linkOutGroup are updated. If no channel is flagged, no
                // field handler runs, no coefficient entry is copied, and only the frames after
                // the loop are sent.
                if (DataCollection.GetInstance().linkOutGroup[i])
                {
                    // Each linked channel ORs its own bit into Linkage, so the mask builds up
                    // across the loop. For example, linked channels 0, 1 and 3 add 1 + 2 + 8 = 11.
                    // The bit is set before the version 3 skip, so skipped channels still appear
                    // in the mask.
                    user_State.Linkage |= (byte)(1 << i);
                    // channel_ID is switched to the linked channel so that each handler call below
                    // addresses that channel. It is set back to the edited channel after the loop.
                    user_State.channel_ID = (byte)i;
                    // For version 3, channels 6 and above are left out of the field updates and
                    // the coefficient copy. For example, with channels 2 and 7 linked, channel 2
                    // is updated and channel 7 only contributes its Linkage bit.
                    if ((DataCollection.Project_Version == 3) && ((i < 6) == false))
                    {
                        continue;
                    }
                    // data_ID is set again before each Data_handle call because the same
                    // user_State carries it. The seven calls pass the fire type, window index,
                    // high-pass frequency, low-pass frequency, attenuation, order index and enable
                    // flag, in that order.
                    user_State.data_ID = (int)Data_ID.OutBCoefsFirType;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, FirType);
                    user_State.data_ID = (int)Data_ID.OutBCoefsWindowType;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, WindowTypeSelectedIndex);
                    user_State.data_ID = (int)Data_ID.OutBCoefsHPFFreq;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, HPFreqValue);
                    user_State.data_ID = (int)Data_ID.OutBCoefsLPFFreq;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, LPFreqValue);
                    user_State.data_ID = (int)Data_ID.OutBCoefsAttValue;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, AttenuationValue);
                    user_State.data_ID = (int)Data_ID.OutBCoefsOrder;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, OrderSelectedIndex);
                    user_State.data_ID = (int)Data_ID.OutBCoefsEnable;
                    DataCollection.GetInstance().handleFIRData.Data_handle(user_State, EnableSwitch);
                    if (DataCollection.Project_Version == 0)
                    {
                        // The current channel's entry, read by systemSate.channel_ID, is
                        // serialized to bytes and rebuilt as an entry of the same type in slot i.
                        // This gives every linked channel the edited coefficients; when i is the
                        // current channel, its entry is rewritten from its own bytes.
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        // For version 3, this copy only ever reaches channels below 6, because the
                        // continue above skips the rest.
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs));
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        byte[] aData = SerializationTool.StructToBytes(StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID]);
                        StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[i] = (AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs)SerializationTool.BytesToStruct(aData, typeof(AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs));
                    }
                }

            }

            // The loop left channel_ID on the last linked channel. It is set back to the edited
            // channel before the frames that carry that channel's data.
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            // A table frame carries the whole FIR parameter block of the current channel, together
            // with the Linkage mask built in the loop.
            user_State.dataFrame_Type = DataFrame_Type.Table;

            if (DataCollection.Project_Version == 0)
            {
                // The parameter block is read from the model's stOutChParam entry for the current
                // channel, not from the coefficient table updated earlier.
                StructFIR cmd1 = StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                // The wait event is reset and the thread then blocks for up to 50 milliseconds.
                // The result of WaitOne is ignored, so the method continues whether the event is
                // signalled or the time runs out. If the method runs on the UI thread, the
                // interface is held for that time.
                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 1)
            {
                StructFIR cmd1 = StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 2)
            {
                // Versions 2, 3 and 4 read their parameter block through stOutChParam here, even
                // though their coefficient tables use stFIRCoefs.
                StructFIR cmd1 = StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 3)
            {
                // The version 3 limit of six channels does not apply here, because only the
                // current channel's block is sent.
                StructFIR cmd1 = StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 4)
            {
                StructFIR cmd1 = StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 5)
            {
                StructFIR cmd1 = StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 6)
            {
                StructFIR cmd1 = StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 7)
            {
                StructFIR cmd1 = StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 8)
            {
                StructFIR cmd1 = StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 9)
            {
                StructFIR cmd1 = StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 10)
            {
                StructFIR cmd1 = StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)user_State.channel_ID].stFIR;
                MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                Action.WriteModuleId.waitEvent.Reset();
                Action.WriteModuleId.waitEvent.WaitOne(50);
            }

            // Only an import also sends the coefficient array. The frame type switches to
            // WriteFIR, and the current channel's full coefficient entry is sent with the same
            // Linkage mask.
            if (valueType == "Import")
            {
                user_State.dataFrame_Type = DataFrame_Type.WriteFIR;

                if (DataCollection.Project_Version == 0)
                {
                    // This is the same per-version table and field used in the copy step above,
                    // indexed by the edited channel.
                    AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);

                    // This pause uses a separate event, WirteFIRCoefs, and allows up to 100
                    // milliseconds, twice the table-frame wait. Its outcome is not checked either.
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    AudioSystem.Data.StructData.StuDA0408.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 3)
                {
                    // Version 3 again reads from stFIRCoefs, matching its coefficient table above.
                    AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 4)
                {
                    AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    // Version 10 ends the chain. With no final else, any other version sends
                    // nothing here, even for an import.
                    AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs cmd1 = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                    MyMessageQueue.SendQueue.SendFrame(cmd1, user_State);
                    Action.WirteFIRCoefs.waitEvent.Reset();
                    Action.WirteFIRCoefs.waitEvent.WaitOne(100);
                }
            }
        }
    }
}
