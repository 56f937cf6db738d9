/*
 * Resets and sends input-channel processing data for the page. The frequency shifter and dynamic
 * EQ reset methods follow the same path: they re-initialise the stored per-channel data for each
 * channel flagged in linkInGroup, call ChangeFreqShifterData or ChangeDynamicEQData, and then
 * queue write frames built from the stored structs through SendQueue.SendFrame. The dynamic EQ
 * enable method instead passes each band's on/off switch to handleDynamicEQData for every linked
 * channel, then sends that band's struct. FIR coefficient import first makes sure the crossover
 * view exists in FIR mode, then checks the coefficient count against the selected order, stores
 * the values as floats for the current channel and sends them. The instance methods choose their
 * stored data set by DataCollection.Project_Version and build a new User_State from the shared
 * systemSate to carry with each request.
 */
using AudioSystem.ControlModel.DynamicEQ;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.FreqShifter;
using AudioSystem.ControlModel.InXover;
using AudioSystem.Data;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using MyMessageQueue = MyCommonFiles.MyCommunication.MyMessageQueue;
using StructData = AudioSystem.Data.StructData;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        /// <summary>
        /// Restores frequency shifter defaults on every linked input channel and sends one write
        /// frame. The stored data set it resets and sends depends on
        /// DataCollection.Project_Version, and only versions 5 through 10 are handled. On any other
        /// version nothing is reset or sent, but ChangeFreqShifterData still runs.
        /// </summary>
        private void FreqShifterReset()
        {
            FreqShifterControl freqShifterControl = this.FreqShifterContent.Content as FreqShifterControl;
            // Built from the shared systemSate, then set to channel type 0, a write, and module
            // 48. These fields go with the frame sent at the end.
            User_State stateData = new User_State(DataCollection.GetInstance().systemSate);
            stateData.channel_Type = 0;
            stateData.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            stateData.module_ID = 48;
            int chNum = 0;
            // InMaxChNum bounds the loops below, so linkInGroup must have at least that many
            // entries or indexing throws.
            chNum = DataCollection.GetProjectInfo("InMaxChNum");
            if (DataCollection.Project_Version == 5)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        // Each linked channel ORs its own bit into Linkage, on top of whatever
                        // value the new User_State started with. For example, with channels 0 and
                        // 2 linked, 0x01 and 0x04 are added, which gives 0x05 from a zero start.
                        // The cast to byte drops the bit for channels 8 and above.
                        stateData.Linkage |= (byte)(1 << i);
                        // channel_ID is overwritten on each pass, so after the loop it holds the
                        // highest-numbered linked channel.
                        stateData.channel_ID = (byte)i;
                        // Resets only this channel's stored frequency shifter data; unlinked
                        // channels keep their values.
                        StructData.StructUserData.stuDA0408BData.InitInFreqShifterData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                // Same pass as the version 5 branch, run against the version 6 data set. The
                // version branches differ only in which StructUserData member they reset.
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408CData.InitInFreqShifterData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408XData.InitInFreqShifterData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0404MData.InitInFreqShifterData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408MData.InitInFreqShifterData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408NData.InitInFreqShifterData((int)stateData.channel_ID);
                    }
                }
            }
            // Runs once, after every linked channel has been reset and before the frame below is
            // built from the stored data.
            this.ChangeFreqShifterData();
            if (DataCollection.Project_Version == 5)
            {
                // Sends a single frame carrying the stFreqSft of stateData.channel_ID. That field
                // still holds the last linked channel from the loop, not the selected channel. If
                // no channel is linked, it is whatever channel_ID the new User_State started with.
                // The Linkage mask travels in stateData.
                StructFreqShift structFreqShift = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)stateData.channel_ID].stFreqSft;
                MyMessageQueue.SendQueue.SendFrame(structFreqShift, stateData);
            }
            else if (DataCollection.Project_Version == 6)
            {
                StructFreqShift structFreqShift = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)stateData.channel_ID].stFreqSft;
                MyMessageQueue.SendQueue.SendFrame(structFreqShift, stateData);
            }
            else if (DataCollection.Project_Version == 7)
            {
                StructFreqShift structFreqShift = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)stateData.channel_ID].stFreqSft;
                MyMessageQueue.SendQueue.SendFrame(structFreqShift, stateData);
            }
            else if (DataCollection.Project_Version == 8)
            {
                StructFreqShift structFreqShift = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)stateData.channel_ID].stFreqSft;
                MyMessageQueue.SendQueue.SendFrame(structFreqShift, stateData);
            }
            else if (DataCollection.Project_Version == 9)
            {
                StructFreqShift structFreqShift = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)stateData.channel_ID].stFreqSft;
                MyMessageQueue.SendQueue.SendFrame(structFreqShift, stateData);
            }
            else if (DataCollection.Project_Version == 10)
            {
                StructFreqShift structFreqShift = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)stateData.channel_ID].stFreqSft;
                MyMessageQueue.SendQueue.SendFrame(structFreqShift, stateData);
            }
        }

        /// <summary>
        /// Sends each dynamic EQ band's on/off switch, as set in the dynamic EQ view, to every
        /// linked input channel, then sends that band's stored struct. DynamicEQContent must hold a
        /// DynamicEQControl whose dEqAssemblyList has at least InMaxDynEqNum entries, because the
        /// cast result is used without a null check.
        /// </summary>
        private void DynamicEQAllEnableEvent()
        {
            DynamicEQControl dynamicEQControl = this.DynamicEQContent.Content as DynamicEQControl;
            User_State stateData = new User_State(DataCollection.GetInstance().systemSate);
            stateData.channel_Type = 0;
            stateData.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            // Band i goes out with module 35 + i, because module_ID is incremented at the end of
            // each band. With four bands, the frames use modules 35, 36, 37 and 38.
            stateData.module_ID = 35;
            int dyNum = 0;
            // InMaxDynEqNum bounds both the band loop and the dEqAssemblyList index.
            dyNum = DataCollection.GetProjectInfo("InMaxDynEqNum");
            int chNum = 0;
            chNum = DataCollection.GetProjectInfo("InMaxChNum");
            for (int i = 0; i < dyNum; i++)
            {
                // The switch is read once per band and applied to all linked channels, so linked
                // channels end up with one shared enable state per band.
                bool dyEnable = dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
                for (int j = 0; j < chNum; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        // The same bits are ORed in for every band, so the mask stops changing
                        // after the first band.
                        stateData.Linkage |= (byte)(1 << j);
                        stateData.channel_ID = (byte)j;
                        // Only stateData and the switch value are passed to Data_handle. The band
                        // therefore reaches it solely through module_ID, which at this point is 35
                        // + i.
                        stateData.data_ID = 56;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(stateData, dyEnable);
                    }
                }
                // After the linked writes, the frame is addressed back to the selected channel and
                // its stored struct for band i is sent. This happens once per band, inside the
                // loop.
                stateData.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                // Frame type 0xA4 is set here and kept for all later bands. DynamicEQAllResetEvent
                // uses the same value.
                stateData.dataFrame_Type = (MyCommonFiles.MyModelClass.MyEnumClass.DataFrame_Type)0xA4;
                if (DataCollection.Project_Version == 0)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                // From version 5 on, the chain becomes separate if statements. Each one tests
                // equality on the same Project_Version, so at most one branch sends a frame per
                // band. Any version not listed sends nothing, but module_ID still advances.
                if (DataCollection.Project_Version == 5)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                if (DataCollection.Project_Version == 6)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                if (DataCollection.Project_Version == 7)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                if (DataCollection.Project_Version == 8)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                if (DataCollection.Project_Version == 9)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                if (DataCollection.Project_Version == 10)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                // Must stay after the send so that band i is sent with module 35 + i.
                stateData.module_ID++;
            }
        }

        /// <summary>
        /// Restores dynamic EQ defaults for every linked input channel, then sends every band of
        /// the selected channel.
        /// </summary>
        private void DynamicEQAllResetEvent()
        {
            DynamicEQControl dynamicEQControl = this.DynamicEQContent.Content as DynamicEQControl;
            User_State stateData = new User_State(DataCollection.GetInstance().systemSate);
            stateData.channel_Type = 0;
            stateData.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            int chNum = 0;
            chNum = DataCollection.GetProjectInfo("InMaxChNum");
            // Versions 0, 1, 2 and 5 through 10 each reset their own StructUserData member. Other
            // versions skip the reset but still run ChangeDynamicEQData and the send loop, and the
            // loop then sends nothing.
            if (DataCollection.Project_Version == 0)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        // Linkage is built the same way as in FreqShifterReset. channel_ID here
                        // only feeds the reset call, because it is replaced before sending.
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408AData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 1)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408Data.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 2)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0206Data.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 5)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408BData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408CData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408XData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0404MData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408MData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int i = 0; i < chNum; i++)
                {
                    if (DataCollection.GetInstance().linkInGroup[i])
                    {
                        stateData.Linkage |= (byte)(1 << i);
                        stateData.channel_ID = (byte)i;
                        StructData.StructUserData.stuDA0408NData.InitInputDynamicEQData((int)stateData.channel_ID);
                    }
                }
            }
            // Called once, after all linked channels are reset and before any frame is built from
            // the stored data.
            this.ChangeDynamicEQData();
            int dyNum = 0;
            dyNum = DataCollection.GetProjectInfo("InMaxDynEqNum");
            // module_ID is first set here, since the reset loops never read it. Band i then goes
            // out as module 35 + i, matching DynamicEQAllEnableEvent.
            stateData.module_ID = 35;
            // Frames are addressed to the selected channel, not to the linked channels just reset.
            // If the selected channel is not linked, its stored values were not reset, and those
            // unchanged values are what get sent.
            stateData.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            stateData.dataFrame_Type = (MyCommonFiles.MyModelClass.MyEnumClass.DataFrame_Type)0xA4;
            // One frame per band, dyNum frames in total, each taken from the selected channel's
            // stDynamicEQ at index i.
            for (int i = 0; i < dyNum; i++)
            {
                if (DataCollection.Project_Version == 0)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructDynamicEQ structDynamicEQ = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[(int)stateData.channel_ID].stDynamicEQ[i];
                    MyMessageQueue.SendQueue.SendFrame(structDynamicEQ, stateData);
                }
                stateData.module_ID++;
            }
        }


        /// <summary>
        /// Loads imported FIR coefficients into the selected input channel. It first makes sure the
        /// crossover view exists, switches it to type 1, wires its FIR handlers, and records two
        /// FIR settings through handleFIRData. These steps run even when coefs is null, which ends
        /// the call. The coefficients are stored and sent only when their count matches the FIR
        /// order selected in the view.
        /// </summary>
        private void FIR_Imort_coefs(double[] coefs, int firtaps)
        {
            // The crossover view is created on first use; when it already exists, its current
            // settings are kept.
            if (this.XoverContent.Content == null)
            {
                // These lists fill the order and window choices of the new control.
                // OrderSelectedIndex below maps 0 to 256 and 1 to 512, matching this order list.
                List<string> firOrders = new List<string> { "256", "512" };
                List<string> firTypes = new List<string>
                {
                    "KAISER",
                    "HANNING",
                    "HAMMING",
                    "BLACKMAN",
                    "FLATTOP",
                    "BLACKMAN_HARRIS",
                    "BLACKMAN_NUTTALL",
                    "NUTTALL",
                    "KAISER_BESSEL",
                    "TRAPEZOID",
                    "GAUSS",
                    "SINE"
                };
                this.XoverContent.Content = new InXoverControl(20000,10,48,6,firOrders,firTypes,120,21);
            }

            // Handlers are attached only when the slot is empty, so a repeat call does not replace
            // a handler set elsewhere. XoverType is then set to 1 and ChangeXoverType applied,
            // before any FIRContent access.
            if (((this.XoverContent.Content as InXoverControl).InXoverViewModel.ChangeTypeAction == null))
            {
                (this.XoverContent.Content as InXoverControl).InXoverViewModel.ChangeTypeAction = ChangeXoverTypeEvent;
            }
            (this.XoverContent.Content as InXoverControl).InXoverViewModel.InXoverDataModel.XoverType = 1; 
            (this.XoverContent.Content as InXoverControl).ChangeXoverType();
            // The FIR view's import, export and send actions are wired the same way. These lookups
            // cast FIRContent.Content to FIRControl and dereference the result, so it must hold
            // one at this point.
            if (((this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction == null)
            {
                ((this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction = FIRImportEvent;
            }
            if (((this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction == null)
            {
                ((this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction = FIRExportEvent;
            }
            if (((this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction == null)
            {
                ((this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction = FIRSendValue;
            }
            // mw is dereferenced when the order check fails, so the page must sit inside a
            // MainWindow.
            MainWindow mw = Window.GetWindow(this) as MainWindow;
            FIRControl fIRControl = (this.XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl;
            User_State stateData = new User_State(DataCollection.GetInstance().systemSate);
            stateData.channel_Type = 0;
            stateData.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write;
            // For module 49, data_ID 44 receives the value 5 and data_ID 43 receives true, both
            // through handleFIRData. Because this comes before the coefficient checks, these
            // writes happen even for a null or wrong-sized import.
            stateData.module_ID = 49;
            stateData.data_ID = 44;
            DataCollection.GetInstance().handleFIRData.Data_handle(stateData, 5);
            stateData.data_ID = 43;
            DataCollection.GetInstance().handleFIRData.Data_handle(stateData, true);
            // A null coefs stops here, after the view setup and the two settings above.
            if (coefs == null) return;
            // 512 stays the order when the version is not listed below or OrderSelectedIndex is
            // neither 0 nor 1.
            int order = 512;
            // All three version groups map OrderSelectedIndex the same way: 0 gives 256 and 1
            // gives 512.
            if ((DataCollection.Project_Version == 0) || (DataCollection.Project_Version == 5))
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }
            else if ((DataCollection.Project_Version == 6) || (DataCollection.Project_Version == 7))
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }
            else if ((DataCollection.Project_Version == 8) || (DataCollection.Project_Version == 9) || (DataCollection.Project_Version == 10))
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }

            // Count here equals the array length. For example, with order 256 selected and a
            // 512-value file, 256 != 512, so the mismatch tip is shown and nothing is stored or
            // sent.
            if (order != coefs.Count<double>())
            {
                TipWindow tw = new TipWindow("OrderMismatch");
                tw.Owner = mw;
                tw.WindowStartupLocation = WindowStartupLocation.Manual;
                // Centres the tip horizontally over the main window, 160 units below its top. With
                // Left 100, ActualWidth 1200 and a tip Width of 400, the tip's Left is 100 + 600 -
                // 200 = 500.
                tw.Left = (mw.Left + mw.ActualWidth / 2.0 - tw.Width / 2.0);
                tw.Top = (mw.Top + 160.0);
                // borderScreen stays visible for as long as the modal dialog is open and is hidden
                // once ShowDialog returns.
                mw.borderScreen.Visibility = Visibility.Visible;
                tw.ShowDialog();
                mw.borderScreen.Visibility = Visibility.Hidden;
            }
            else
            {
                // Coefficients go to the channel selected in systemSate, not to the linked
                // channels.
                int ch = DataCollection.GetInstance().systemSate.channel_ID;
                // Only versions 0 and 5 through 10 store the values. On other versions the count
                // check still runs, and ChangeFIRData and FIRSendValue still run, but nothing is
                // stored.
                if (DataCollection.Project_Version == 0)
                {
                    for (int i = 0; i < order; i++)
                    {
                        // Exactly order values are copied, and after the check that equals
                        // coefs.Length. Each value is narrowed to float, so precision beyond float
                        // is lost and values outside its range become infinity. firCoefs must hold
                        // at least order entries.
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                else if (DataCollection.Project_Version == 5)
                {
                    for (int i = 0; i < order; i++)
                    {
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                else if (DataCollection.Project_Version == 6)
                {
                    for (int i = 0; i < order; i++)
                    {
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                else if (DataCollection.Project_Version == 7)
                {
                    for (int i = 0; i < order; i++)
                    {
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                else if (DataCollection.Project_Version == 8)
                {
                    for (int i = 0; i < order; i++)
                    {
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                else if (DataCollection.Project_Version == 9)
                {
                    for (int i = 0; i < order; i++)
                    {
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                else if (DataCollection.Project_Version == 10)
                {
                    for (int i = 0; i < order; i++)
                    {
                        double val = coefs[i];
                        StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[ch].firCoefs[i] = (float)val;
                    }
                }
                // Runs after the coefficients are stored. FIRSendValue is then called with the
                // "Import" tag; it is the same handler wired to SendValueAction above.
                this.ChangeFIRData();
                FIRSendValue("Import");
            }
        }

        /// <summary>
        /// 判断文件是不是JSon格式的文件
        /// </summary>
        /// <param name="filePath">路径</param>
        /// <returns></returns>
        public static bool IsValidJson(string filePath)
        {
            // Reads the whole file into memory and lets JToken.Parse decide. Any JSON value counts
            // as valid, including a bare number or a quoted string.
            try
            {
                string json = File.ReadAllText(filePath);
                Newtonsoft.Json.Linq.JToken.Parse(json);
                return true;
            }
            catch (Exception)
            {
                // Any exception maps to false, whether the file is missing, cannot be read, or
                // fails to parse, so callers cannot tell these cases apart.
                return false;
            }
        }
    }
}
