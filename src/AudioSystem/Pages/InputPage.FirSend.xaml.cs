/*
 * Sends the FIR settings edited in the input page's FIR control to the device, for the selected
 * input channel and for the channels marked in the link group. After checking that the request
 * names one of eight known FIR fields, the method copies the coefficients from the draw board into
 * the coefficient store for the current hardware model. For each linked channel it sends seven
 * parameter writes through handleFIRData and copies the selected channel's coefficient block into
 * that channel's slot. It then sends the FIR parameter frame and, on an import, the coefficient
 * frame, each followed by a bounded wait on a shared event. DataCollection.Project_Version picks
 * the storage family, and several version values skip some or all of these steps.
 */
using System.Windows;
using System.Windows.Controls;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass;
using AudioSystem.FrameAction.Action;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.InXover;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        /// <summary>
        /// valueType names the FIR field the user changed. Any other string makes the method return
        /// without sending or changing stored data. The eight accepted names all lead to the same
        /// work, except "Import", which also sends the coefficient frame at the end.
        /// </summary>
        private void FIRSendValue(string valueType)
        {
            // Both casts use 'as', so if the crossover or FIR content is not of the expected type
            // the result is null. The next member access then throws. This lookup runs before the
            // valueType check, so the controls must be in place even for names that are later
            // ignored.
            FIRControl fIRControl = (XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl;
            // The write state starts from the global system state, so it inherits the selected
            // channel and other header fields. Only the fields set below are changed.
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State state = new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
            state.channel_Type = MyEnumClass.Channel_Type.Input;
            state.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
            // Every frame and parameter write made by this method carries this module ID.
            state.module_ID = 49;
            bool flag = false;
            // The switch only sets the flag for accepted names. Matching is exact and
            // case-sensitive, so "enable" or "Import " is ignored.
            switch (valueType)
            {
                case "FirType":
                    flag = true;
                    break;
                case "LPFreq":
                    flag = true;
                    break;
                case "HPFreq":
                    flag = true;
                    break;
                case "Attenuation":
                    flag = true;
                    break;
                case "Order":
                    flag = true;
                    break;
                case "WindowType":
                    flag = true;
                    break;
                case "Enable":
                    flag = true;
                    break;
                case "Import":
                    flag = true;
                    break;
            }
            // Returning here leaves the coefficient store, the linked channels and the device
            // untouched.
            if (!flag)
                return;
            // These values are read once, before any version-specific work. Every linked channel
            // in the loop below receives the same values.
            int fir_type = fIRControl.fIRViewModel.FIRDataModel.FirType;
            double lpfreq = fIRControl.fIRViewModel.FIRDataModel.LPFreqValue;
            double hpfreq = fIRControl.fIRViewModel.FIRDataModel.HPFreqValue;
            double lpAtten = fIRControl.fIRViewModel.FIRDataModel.AttenuationValue;
            // Order and window type are sent as the selected list indices, not as numeric filter
            // values.
            int order = fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex;
            int window_type = fIRControl.fIRViewModel.FIRDataModel.WindowTypeSelectedIndex;
            bool enable = fIRControl.fIRViewModel.FIRDataModel.EnableSwitch;
            // This block exists only for versions 0 and 5–10; versions 1–4 leave the stored
            // coefficients unchanged here. Each branch does the same thing for its own model type:
            // it reads the selected channel's coefficient entry, widens its 512 floats to doubles,
            // lets the draw board write its coefficients into that buffer, narrows them back to
            // float, and stores the entry again.
            if(DataCollection.Project_Version == 0)
            {
                AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                // The loops cover exactly indices 0–511, so the draw board works on a 512-element
                // buffer. The stored firCoefs must hold at least 512 values.
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                // The buffer starts out holding the stored coefficients. Any slot the draw board
                // does not overwrite keeps its old value after the round trip.
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    // The cast to float can lose precision. For example, 0.1 stored as a double
                    // comes back as about 0.100000001.
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                // The entry is assigned back into its array slot. If StructFIRCoefs is a value
                // type, the edits above reach the store only through this assignment.
                StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            }
            else if (DataCollection.Project_Version == 1)
            {
            }
            else if (DataCollection.Project_Version == 2)
            {
            } 
            else if (DataCollection.Project_Version == 3)
            {
            } 
            else if (DataCollection.Project_Version == 4)
            {
            } 
            else if (DataCollection.Project_Version == 5)
            {
                // This repeats the version 0 steps for the StuDA0408B storage family.
                AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            } 
            else if (DataCollection.Project_Version == 6)
            {
                // This repeats the version 0 steps for the StuDA0408C storage family.
                AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            } 
            else if (DataCollection.Project_Version == 7)
            {
                // This repeats the version 0 steps for the StuDA0408X storage family.
                AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            } 
            else if (DataCollection.Project_Version == 8)
            {
                // This repeats the version 0 steps for the StuDA0404M storage family.
                AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            } 
            else if (DataCollection.Project_Version == 9)
            {
                // This repeats the version 0 steps for the StuDA0408M storage family.
                AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            } 
            else if (DataCollection.Project_Version == 10)
            {
                // This repeats the version 0 steps for the StuDA0408N storage family.
                AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                double[] fir_Coef = new double[512];
                for (int i = 0; i < 512; i++)
                {
                    fir_Coef[i] = structFIRCoefs.firCoefs[i];
                }
                fIRControl.firDrawBoard.GetFirCoefs(fir_Coef);
                for (int i = 0; i < 512; i++)
                {
                    structFIRCoefs.firCoefs[i] = (float)fir_Coef[i];
                }
                StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID] = structFIRCoefs;
            }
            int inMaxChNum = 0;
            // The loop bound comes from project info, so linkInGroup must have at least this many
            // entries. A value of 0 skips the loop entirely, and no parameter writes or
            // coefficient copies are made.
            inMaxChNum = DataCollection.GetProjectInfo("InMaxChNum");
            // The selected channel gets parameter writes here only if its own linkInGroup entry is
            // true. Otherwise only the frame below reaches the device for it.
            for (int i = 0; i < inMaxChNum; i++)  //传输联动
            {
                if (DataCollection.GetInstance().linkInGroup[i])
                {
                    // Bits are OR-ed in and never cleared, so each write carries every linked
                    // channel seen so far. Example: with channels 0 and 2 linked, the mask gains
                    // 0x01 at i = 0 and becomes 0x05 at i = 2, on top of whatever Linkage the
                    // state was built with.
                    state.Linkage |= (byte)(1 << i);
                    // channel_ID is set to the linked channel so that each write below addresses
                    // that channel. It is restored to the selected channel after the loop.
                    state.channel_ID = (byte)i;
                    // With version 3, channels 6 and above are skipped entirely: they get no
                    // parameter writes and no coefficient copy. Their bits are still added to the
                    // Linkage mask.
                    if (DataCollection.Project_Version == 3 && i >= 6)
                    {

                    }
                    else
                    {
                        // The writes go out in a fixed order of data IDs 44, 45, 46, 47, 48, 49
                        // and then 43. The enable flag is sent last, after all the filter
                        // parameters.
                        state.data_ID = 44;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, fir_type);
                        state.data_ID = 45;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, window_type);
                        state.data_ID = 46;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, hpfreq);
                        state.data_ID = 47;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, lpfreq);
                        state.data_ID = 48;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, lpAtten);
                        state.data_ID = 49;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, order);
                        state.data_ID = 43;
                        DataCollection.GetInstance().handleFIRData.Data_handle(state, enable);
                        // The selected channel's coefficient entry is serialized to bytes and read
                        // back into slot i. Slot i therefore gets an independent copy built from
                        // those bytes. When i is the selected channel, the entry is simply
                        // rewritten with its own contents.
                        if (DataCollection.Project_Version == 0)
                        {
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs>(
                                StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            // This replaces all coefficients of linked channel i with those of the
                            // selected channel.
                            StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 1)
                        {
                        }
                        else if (DataCollection.Project_Version == 2)
                        {
                            // Versions 2, 3 and 4 use stFIRCoefs in their own storage families.
                            // They copy coefficients here even though the draw-board step above
                            // skipped them. Version 1 does nothing.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs>(
                                StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 3)
                        {
                            // This is the version 3 copy. Because of the skip above, it only runs
                            // for channels below 6.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs>(
                                StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 4)
                        {
                            // This copy uses the StuDA0206F family and the same byte round trip.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs>(
                                StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 5)
                        {
                            // From version 5 on, the copy uses the stInFIRCoefs arrays, the same
                            // ones the draw-board step updated.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs>(
                                StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 6)
                        {
                            // This copy uses the StuDA0408C family.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs>(
                                StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 7)
                        {
                            // This copy uses the StuDA0408X family.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs>(
                                StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 8)
                        {
                            // This copy uses the StuDA0404M family.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs>(
                                StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 9)
                        {
                            // This copy uses the StuDA0408M family.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs>(
                                StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs));
                        }
                        else if (DataCollection.Project_Version == 10)
                        {
                            // This copy uses the StuDA0408N family.
                            byte[] coefsBytes = SerializationTool.StructToBytes<AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs>(
                                StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID]);
                            StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[i] =
                                (AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs)SerializationTool.BytesToStruct(coefsBytes, typeof(AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs));
                        }
                    }
                }
            }
            // This restores the selected channel after the loop changed channel_ID. The Linkage
            // bits gathered in the loop are kept and go out with the frames below.
            state.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            // The FIR parameter frame is sent for every accepted valueType, not only when
            // parameters change.
            state.dataFrame_Type = MyEnumClass.DataFrame_Type.In_Module_FIR_164;
            if (DataCollection.Project_Version == 0)
            {
                // The frame payload is the selected channel's stored FIR struct, not the values
                // read from the view model above. Versions 1–4 send no frame.
                StructFIR structFIR = StructUserData.stuDA0408AData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                // WaitOne(50) blocks the calling thread for up to 50 ms until the event is
                // signalled. Its result is ignored, so the method carries on even if no signal
                // arrives.
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 1)
            {
            }
            else if (DataCollection.Project_Version == 2)
            {
            }
            else if (DataCollection.Project_Version == 3)
            {
            }
            else if (DataCollection.Project_Version == 4)
            {
            }
            else if (DataCollection.Project_Version == 5)
            {
                // This sends the same frame and waits the same way for the StuDA0408B family.
                StructFIR structFIR = StructUserData.stuDA0408BData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 6)
            {
                // This sends the same frame and waits the same way for the StuDA0408C family.
                StructFIR structFIR = StructUserData.stuDA0408CData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 7)
            {
                // This sends the same frame and waits the same way for the StuDA0408X family.
                StructFIR structFIR = StructUserData.stuDA0408XData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 8)
            {
                // This sends the same frame and waits the same way for the StuDA0404M family.
                StructFIR structFIR = StructUserData.stuDA0404MData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 9)
            {
                // This sends the same frame and waits the same way for the StuDA0408M family.
                StructFIR structFIR = StructUserData.stuDA0408MData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            else if (DataCollection.Project_Version == 10)
            {
                // This sends the same frame and waits the same way for the StuDA0408N family.
                StructFIR structFIR = StructUserData.stuDA0408NData.structUserData.stInChParam[state.channel_ID].stFIR;
                SendQueue.SendFrame(structFIR, state);
                WriteModuleId.waitEvent.Reset();
                WriteModuleId.waitEvent.WaitOne(50);
            }
            // The coefficients are sent to the device only on an import. For other fields the
            // draw-board coefficients stay local after being stored above.
            if (valueType == "Import")
            {
                // The same state, including the Linkage mask, is reused with the coefficient frame
                // type. Only the selected channel's coefficients are sent, even though linked
                // channels received copies locally.
                state.dataFrame_Type = MyEnumClass.DataFrame_Type.In_Module_FIR_Coefs_201;
                if (DataCollection.Project_Version == 0)
                {
                    AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    // The coefficient frame gets a longer wait than the parameter frame: up to 100
                    // ms on its own event. The result is ignored here as well.
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 1)
                {
                }
                else if (DataCollection.Project_Version == 2)
                {
                }
                else if (DataCollection.Project_Version == 3)
                {
                }
                else if (DataCollection.Project_Version == 4)
                {
                }
                else if (DataCollection.Project_Version == 5)
                {
                    // This sends the selected channel's StuDA0408B coefficients and waits up to
                    // 100 ms.
                    AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    // This sends the selected channel's StuDA0408C coefficients and waits up to
                    // 100 ms.
                    AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    // This sends the selected channel's StuDA0408X coefficients and waits up to
                    // 100 ms.
                    AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    // This sends the selected channel's StuDA0404M coefficients and waits up to
                    // 100 ms.
                    AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    // This sends the selected channel's StuDA0408M coefficients and waits up to
                    // 100 ms.
                    AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    // This sends the selected channel's StuDA0408N coefficients and waits up to
                    // 100 ms. For versions 1–4 an import sends no coefficient frame.
                    AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs structFIRCoefs = StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[DataCollection.GetInstance().systemSate.channel_ID];
                    SendQueue.SendFrame(structFIRCoefs, state);
                    WirteFIRCoefs.waitEvent.Reset();
                    WirteFIRCoefs.waitEvent.WaitOne(100);
                }
            }
        }
    }
}
