/*
 * Handles the auto-EQ buttons of the control through one click handler. The find button reads two
 * extreme frequencies from the drawn EQ curve into the view model. The default button sets a lower
 * frequency that depends on the channel. The calculate button copies the view model settings into
 * a design config and runs the design on a worker thread, using the auto-EQ data for the selected
 * input or output channel. It then refreshes the curve markers on the UI thread and, in a second
 * worker task, writes each designed band's frequency, gain and Q to the equalizer data handler.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.Resource.DefinedStringCN;
using AudioSystem.View;
using MyCommonFiles.MyEnumData;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using ProjectHelpFiles.MVVMHelper;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;
using WPFUserControls.WPFUserControl.UserNumericUpDown;
using static MyCommonFiles.MyEnumData.MyEnumType;
using static MyCommonFiles.MyModelClass.MyMethods;
using static MyCommonFiles.MyModelClass.MyModelClass;
using static MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.ControlModel.AutoEQ
{
    /// <summary>
    /// AutoEqControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// The handler compares the sender by reference, and the cast throws InvalidCastException
        /// if a non-Button sender is attached. Because the method is async void, each await hands
        /// control back to WPF while work runs, and the code after it resumes on the UI thread.
        /// </summary>
        async void btnOperation_Click(object sender, RoutedEventArgs e)
        {
            if ((Button)sender == btnFindFreq)
            {//获取当前EQ曲线最值频率
                // The loop below reads result[0] and result[1], so FindTwoFindFreq must return at
                // least two entries.
                MyMethod.stFreqResult[] result = MyMethod.FindTwoFindFreq(eqDrawBoardControl.picDate.picBuffer,curveData.buffer_size);
                AutoEqViewModel.AutoEqDataModel.MinFreq = result[0].freq;
                AutoEqViewModel.AutoEqDataModel.MaxFreq = result[0].freq;

                // Keeps the lower frequency in MinFreq and the higher in MaxFreq: results of 1000
                // and 250 give MinFreq 250 and MaxFreq 1000. The comparisons read back through the
                // setters, which clamp to the model's frequency range, so a result above
                // MaxRangeFreqValue is compared as that limit.
                for (int k = 0; k < 2; k++)
                {
                    if (AutoEqViewModel.AutoEqDataModel.MinFreq > result[k].freq)
                    {
                        AutoEqViewModel.AutoEqDataModel.MinFreq = result[k].freq;
                    }
                    if (AutoEqViewModel.AutoEqDataModel.MaxFreq < result[k].freq)
                    {
                        AutoEqViewModel.AutoEqDataModel.MaxFreq = result[k].freq;
                    }
                }                
            }

            // This test is not chained to the find branch with else, so a find click also runs
            // these sender checks, which match nothing. Only MinFreq changes here; MaxFreq keeps
            // its value.
            if ((Button)sender == btnDefaultFreq)
            {
                if (usrState.channel_Type == Channel_Type.In)
                {
                    // Input channel IDs 0–7 and 16–23 get kFreq, and 8–13 and 24–29 get kHFFreq.
                    // Every other ID (14, 15, and 30 and up) falls through to kLFFreq.
                    if (usrState.channel_ID <= 7 || (usrState.channel_ID >= 16 && usrState.channel_ID <= 23))
                    {
                        AutoEqViewModel.AutoEqDataModel.MinFreq = ReverseCalc.kFreq;
                    }
                    else if ((usrState.channel_ID >= 8 && usrState.channel_ID <= 13) || (usrState.channel_ID >= 24 && usrState.channel_ID <= 29))
                    {
                        AutoEqViewModel.AutoEqDataModel.MinFreq = ReverseCalc.kHFFreq;
                    }
                    else
                    {
                        AutoEqViewModel.AutoEqDataModel.MinFreq = ReverseCalc.kLFFreq;
                    }
                }
                else if (usrState.channel_Type == Channel_Type.Out)
                {
                    // Output channels use four times kMFFreq, and the MinFreq setter clamps the
                    // product into the model's frequency range.
                    AutoEqViewModel.AutoEqDataModel.MinFreq = ReverseCalc.kMFFreq * 4;
                }
            }
            else if ((Button)sender == btnAutoCalc)
            {
                eqDrawBoardControl.ClearAEqDesignCurve();

                {
                    // When buffer_dataA is null, the design and the write-back are both skipped,
                    // but SetActiveCurse below still runs.
                    if (curveData.buffer_dataA != null)
                    {
                        for (int ch = 0; ch < curveData.buffer_size; ch++)
                        {
                            // Sets each of the first buffer_size entries to 0x8000 before the new
                            // design.
                            curveData.buffer_dataA[ch] = 0x8000;
                        }

                        // The worker lambdas below read and modify this local userState, not
                        // usrState by name.
                        User_State userState = usrState;

                        // Passed to AutoEqDesign as ref eqParam[0]; this handler does not read the
                        // array again afterwards.
                        MyMethod.stEQParam[] eqParam = new MyMethod.stEQParam[MyMethod.MAX_BAND_NUM];

                        // Filled on the UI thread from the view model before the worker starts.
                        // Offset is half of OffsetGain, so an OffsetGain of 6 gives 3.
                        MyMethod.stAutoEqConfig sCofing = new MyMethod.stAutoEqConfig()
                        {
                            MinFreq = AutoEqViewModel.AutoEqDataModel.MinFreq,
                            MaxFreq = AutoEqViewModel.AutoEqDataModel.MaxFreq,
                            MinGain = AutoEqViewModel.AutoEqDataModel.MinGain,
                            MaxGain = AutoEqViewModel.AutoEqDataModel.MaxGain,
                            StartPoint = AutoEqViewModel.AutoEqDataModel.StartEqIndex,
                            Offset = AutoEqViewModel.AutoEqDataModel.OffsetGain / 2,
                            EqNumBands = AutoEqViewModel.AutoEqDataModel.NumEqBands,
                        };

                        // The design runs off the UI thread. The input or output auto-EQ parameter
                        // entry for channel_ID supplies the target and design buffers, and both
                        // are passed the same frequency axis and lineWidth.
                        await Task.Run(() =>
                        {
                            if (userState.channel_Type == Channel_Type.In)
                            {
                                MyMethod.AutoEqDesign(
                                       eqDrawBoardControl.picDate.wholeFreq, 
                                       Data.StructData.StructUserData.stAutoEqData.stInAutoEQParam[userState.channel_ID].autoeq_target_data, 
                                       eqDrawBoardControl.picDate.lineWidth,
                                       eqDrawBoardControl.picDate.wholeFreq,
                                       Data.StructData.StructUserData.stAutoEqData.stInAutoEQParam[userState.channel_ID].autoeq_design_data,
                                       eqDrawBoardControl.picDate.lineWidth,
                                       ReverseCalc.fs,
                                       ref eqParam[0], AutoEqViewModel.AutoEqDataModel.NumEqBands,
                                       ref sCofing);

                            }
                            else
                            {
                                MyMethod.AutoEqDesign(
                                       eqDrawBoardControl.picDate.wholeFreq,
                                       Data.StructData.StructUserData.stAutoEqData.stOutAutoEQParam[userState.channel_ID].autoeq_target_data,
                                       eqDrawBoardControl.picDate.lineWidth,
                                       eqDrawBoardControl.picDate.wholeFreq,
                                       Data.StructData.StructUserData.stAutoEqData.stOutAutoEQParam[userState.channel_ID].autoeq_design_data,
                                       eqDrawBoardControl.picDate.lineWidth,
                                       ReverseCalc.fs,
                                       ref eqParam[0], AutoEqViewModel.AutoEqDataModel.NumEqBands,
                                        ref sCofing);
                            }
                        });

                        // Runs after the design task completes, back on the UI thread, so the
                        // indicator points are rebuilt from picBuffer and then redrawn.
                        eqDrawBoardControl.ResetAutoEqDesignCurveIndicatePoint(eqDrawBoardControl.picDate.picBuffer, eqDrawBoardControl.picDate.buffer_size);

                        eqDrawBoardControl.RefreshAutoEqDesignCurveIndicatePoint();

                        await Task.Run(() =>
                        {
                            // The band count is capped at the project maximum for the channel
                            // direction: 31 requested with a maximum of 16 writes only bands 0–15.
                            int userNumEqBands = AutoEqViewModel.AutoEqDataModel.NumEqBands;
                            int currentMaxEqNum = DataCollection.GetProjectInfo("InMaxEqNum");

                            if (userState.channel_Type == Channel_Type.In)
                            {
                                currentMaxEqNum = DataCollection.GetProjectInfo("InMaxEqNum");
                            }
                            else
                            {
                                currentMaxEqNum = DataCollection.GetProjectInfo("OutMaxEqNum");
                            }

                            if (userNumEqBands > currentMaxEqNum)
                            {
                                userNumEqBands = currentMaxEqNum;
                            }

                            // Marks the state as a write before the per-band Data_handle calls.
                            userState.readAndWrite_Type = ReadAndWrite_Type.Write;

                            if (userState.channel_Type == Channel_Type.In)
                            {
                                // For each band, four values are sent in order under one
                                // module_ID: frequency with data_ID 55, gain with 54, Q with 53,
                                // and true with 50.
                                for (int currentBandIndex = 0; currentBandIndex < userNumEqBands; currentBandIndex++)
                                {
                                    double Freq = Data.StructData.StructUserData.stAutoEqData.stInAutoEQParam[userState.channel_ID].eqDesignParam[currentBandIndex].freq;
                                    double Gain = Data.StructData.StructUserData.stAutoEqData.stInAutoEQParam[userState.channel_ID].eqDesignParam[currentBandIndex].gain;
                                    double Q_val = Data.StructData.StructUserData.stAutoEqData.stInAutoEQParam[userState.channel_ID].eqDesignParam[currentBandIndex].qval;

                                    //确认 module id  偏移 4
                                    userState.module_ID = (byte)(4 + (byte)currentBandIndex); 

                                    userState.data_ID = 55;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, Freq);

                                    userState.data_ID = 54;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, Gain);

                                    userState.data_ID = 53;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, Q_val);

                                    userState.data_ID = 50;//EQ Enable
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, true);
                                }
                            }
                            else
                            {
                                // Follows the same write sequence as the input loop, but reads the
                                // output channel's designed parameters.
                                for (byte bCurrentBandIndex = 0; bCurrentBandIndex < userNumEqBands; bCurrentBandIndex++)
                                {
                                    double Freq = Data.StructData.StructUserData.stAutoEqData.stOutAutoEQParam[userState.channel_ID].eqDesignParam[bCurrentBandIndex].freq;
                                    double Gain = Data.StructData.StructUserData.stAutoEqData.stOutAutoEQParam[userState.channel_ID].eqDesignParam[bCurrentBandIndex].gain;
                                    double Q_val = Data.StructData.StructUserData.stAutoEqData.stOutAutoEQParam[userState.channel_ID].eqDesignParam[bCurrentBandIndex].qval;

                                    //确认 module id  偏移 4
                                    userState.module_ID = (byte)(4 + bCurrentBandIndex);

                                    userState.data_ID = 55;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, Freq);

                                    userState.data_ID = 54;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, Gain);

                                    userState.data_ID = 53;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, Q_val);

                                    userState.data_ID = 50;//EQ Enable
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(userState, true);
                                }
                            }
                        });
                    }
                }

                // Reapplies the active curve for curChannel_State after the write-back task has
                // finished.
                SetActiveCurse(curChannel_State);
            }
        }
       
    }
}
