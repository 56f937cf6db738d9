/*
 * Sends the auto-EQ result for the selected input or output channel to the device and handles the
 * four auto-EQ operation buttons. sendAutoEqToMcu picks the equalizer struct array of the active
 * project variant, marshals it into bytes and queues one write frame. btnOperation_Click switches
 * on the button name to do one of four things: find the imported source's frequency range, restore
 * default limits, run the automatic design on a worker thread and rebuild the design panels, or
 * apply the stored design bands to the EQ modules and then call sendAutoEqToMcu. All paths use
 * StructUserData.stAutoEqData for the channel from a fresh User_State.
 */
using StructData = AudioSystem.Data.StructData;
using AudioSystem.ControlModel.AutoEQAssembly;
using AudioSystem.Data;
using AudioSystem.Windows;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.ControlModel.AutoEQ
{
    /// <summary>
    /// AutoEqControl.xaml 的互動邏輯
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// Serialises the selected channel's whole stEqualizer array and hands it to
        /// SendQueue.SendFrame as a write frame of type autoEqToMCU for module EQ1, with data_ID
        /// carrying the current band count. If Project_Version is outside 0 to 10, stEq stays null
        /// and nothing is sent.
        /// </summary>
        public void sendAutoEqToMcu()
        {
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

            // The two branches differ only in the channel type they set and in reading stInChParam
            // or stOutChParam.
            if (user_state.channel_Type == Channel_Type.In)
            {
                //send eq data
                user_state.channel_Type = Channel_Type.In;
                user_state.readAndWrite_Type = ReadAndWrite_Type.Write;
                user_state.module_ID = (byte)(Module_ID.EQ1);
                // Convert.ToByte throws an OverflowException if NumEqBands is negative or above
                // 255.
                user_state.data_ID = Convert.ToByte(AutoEqViewModel.AutoEqDataModel.NumEqBands);
                user_state.dataFrame_Type = DataFrame_Type.autoEqToMCU;
                StructEqualizer[] stEq = null;
                // Each Project_Version from 0 to 10 selects exactly one device data set; the chain
                // mixes if and else-if, but no two tests can match the same value.
                if (DataCollection.Project_Version == 0)
                {
                    stEq = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 1)
                {
                    stEq = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    stEq = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    stEq = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    stEq = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 5)
                {
                    stEq = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 6)
                {
                    stEq = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 7)
                {
                    stEq = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 8)
                {
                    stEq = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 9)
                {
                    stEq = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 10)
                {
                    stEq = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                }
                if (stEq != null)
                {
                    //allocate native buffer
                    int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(StructEqualizer)) * stEq.Length;
                    // The unmanaged block holds stEq.Length structs back to back, each
                    // SizeOf(StructEqualizer) bytes; for example, 10 structs of 16 bytes need 160
                    // bytes.
                    System.IntPtr buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);

                    for (int i = 0; i < stEq.Length; i++)
                    {
                        // Element i starts at buf + i × SizeOf(StructEqualizer), so with 16-byte
                        // structs element 3 lands at offset 48. fDeleteOld is false because the
                        // newly allocated block holds no earlier structure to release.
                        System.IntPtr item = new System.IntPtr(buf.ToInt64() + ((int)i) * System.Runtime.InteropServices.Marshal.SizeOf(typeof(StructEqualizer)));
                        System.Runtime.InteropServices.Marshal.StructureToPtr(stEq[i], item, false);
                    }

                    // The block is copied into a managed byte array and freed before sending, so
                    // only the copy reaches the send queue.
                    byte[] s = new byte[size];
                    System.Runtime.InteropServices.Marshal.Copy(buf, s, 0, size);
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(buf);

                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(s, user_state);
                }
            }
            else
            {
                //send eq data
                user_state.channel_Type = Channel_Type.OUT;
                // Output branch: the same frame build, from stOutChParam with channel type OUT.
                user_state.readAndWrite_Type = ReadAndWrite_Type.Write;
                user_state.module_ID = (byte)(Module_ID.EQ1);
                user_state.data_ID = Convert.ToByte(AutoEqViewModel.AutoEqDataModel.NumEqBands);
                user_state.dataFrame_Type = DataFrame_Type.autoEqToMCU;
                StructEqualizer[] stEq = null;
                if (DataCollection.Project_Version == 0)
                {
                    stEq = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 1)
                {
                    stEq = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    stEq = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    stEq = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    stEq = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 5)
                {
                    stEq = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 6)
                {
                    stEq = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 7)
                {
                    stEq = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 8)
                {
                    stEq = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 9)
                {
                    stEq = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (DataCollection.Project_Version == 10)
                {
                    stEq = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                }
                if (stEq != null)
                {
                    //allocate native buffer
                    int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(StructEqualizer)) * stEq.Length;
                    System.IntPtr buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);

                    for (int i = 0; i < stEq.Length; i++)
                    {
                        System.IntPtr item = new System.IntPtr(buf.ToInt64() + ((int)i) * System.Runtime.InteropServices.Marshal.SizeOf(typeof(StructEqualizer)));
                        System.Runtime.InteropServices.Marshal.StructureToPtr(stEq[i], item, false);
                    }

                    byte[] s = new byte[size];
                    System.Runtime.InteropServices.Marshal.Copy(buf, s, 0, size);
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(buf);
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(s, user_state);
                }
            }
        }

        #region Button Click
        /// <summary>
        /// Chooses the operation from the sender's Name, so a button's XAML name must match one of
        /// the four case labels exactly; any other name does nothing.
        /// </summary>
        private void btnOperation_Click(object sender, RoutedEventArgs e)
        {
            MyMethod.stAutoEqConfig sCofing;
            // button.Name is read in the switch, so sender must be a ScreenButton.
            ScreenButton button = sender as ScreenButton;
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

            // Only maxMin[0] is filled and read below.
            MyMethod.stMaxMin[] maxMin = new MyMethod.stMaxMin[2];
            MyMethod.stEQParam[] sEQParam = new MyMethod.stEQParam[31]; //一次尋找數量，比設計的eq band數量多

            // The design config takes its frequency and gain limits from the view model at click
            // time; the btnAutoCalc worker captures it and passes it by ref.
            sCofing = new MyMethod.stAutoEqConfig();
            sCofing.maxFreq = AutoEqViewModel.AutoEqDataModel.MaxFreq;
            sCofing.minFreq = AutoEqViewModel.AutoEqDataModel.MinFreq;
            sCofing.maxGain = AutoEqViewModel.AutoEqDataModel.MaxGain;
            sCofing.minGain = AutoEqViewModel.AutoEqDataModel.MinGain;

            switch (button.Name)
            {
                // Finds the usable frequency range of the imported source curve using the
                // channel's stored gain limits, stores it and shows it in the view model.
                case "btnFindFreq":
                    {
                        double minDb1, maxDb1;
                        if (user_state.channel_Type == Channel_Type.In)
                        {
                            minDb1 = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].minGain;
                            maxDb1 = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].maxGain;
                            // find_max_min_frequency scans inport_source_data over lineWidth
                            // points of wholeFreq and writes the range into maxMin[0]; the console
                            // lines only print it.
                            MyMethod.find_max_min_frequency(eqDrawBoardControl.picDate.wholeFreq,
                                                           StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].inport_source_data,
                                                           eqDrawBoardControl.picDate.lineWidth, ref maxMin[0], minDb1, maxDb1);
                            Console.WriteLine("max = " + maxMin[0].MaxFreq.ToString() + "\t");
                            Console.WriteLine("min = " + maxMin[0].MinFreq.ToString() + "\n");
                        }
                        else
                        {
                            minDb1 = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].minGain;
                            maxDb1 = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].maxGain;
                            MyMethod.find_max_min_frequency(eqDrawBoardControl.picDate.wholeFreq,
                                                           StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].inport_source_data,
                                                           eqDrawBoardControl.picDate.lineWidth, ref maxMin[0], minDb1, maxDb1);
                            Console.WriteLine("max = " + maxMin[0].MaxFreq.ToString() + "\t");
                            Console.WriteLine("min = " + maxMin[0].MinFreq.ToString() + "\n");
                        }

                        if (user_state.channel_Type == Channel_Type.In)
                        {
                            // The found range is written to the store first, then to the view
                            // model, with MaxMinFreqValueChange disabled during the view-model
                            // assignment.
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].maxFreq = maxMin[0].MaxFreq;
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].minFreq = maxMin[0].MinFreq;
                        }
                        else
                        {
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].maxFreq = maxMin[0].MaxFreq;
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].minFreq = maxMin[0].MinFreq;
                        }

                        AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (o) => { return false; };

                        AutoEqViewModel.AutoEqDataModel.MaxFreq = maxMin[0].MaxFreq;
                        AutoEqViewModel.AutoEqDataModel.MinFreq = maxMin[0].MinFreq;

                        AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (o) => { return true; };

                        update_autoEQ_curve();
                    }
                    break;
                // Restores the channel's gain limits to -12 and 12 and its frequency limits to 20
                // and 20000, mirrors them to the view model from the store and redraws the auto-EQ
                // curve.
                case "btnDefaultFreq":
                    {
                        if (user_state.channel_Type == Channel_Type.In)
                        {
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].minGain = -12;
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].maxGain = 12;
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].minFreq = 20;
                            StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].maxFreq = 20000;
                            AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (o) => { return false; };

                            AutoEqViewModel.AutoEqDataModel.MaxFreq = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].maxFreq;
                            AutoEqViewModel.AutoEqDataModel.MinFreq = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].minFreq;

                            AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (o) => { return true; };

                            AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (o) => { return false; };

                            AutoEqViewModel.AutoEqDataModel.MaxGain = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].maxGain;
                            AutoEqViewModel.AutoEqDataModel.MinGain = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].minGain;

                            AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (o) => { return true; };
                        }
                        else
                        {
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].minGain = -12;
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].maxGain = 12;
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].minFreq = 20;
                            StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].maxFreq = 20000;
                            AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (o) => { return false; };

                            AutoEqViewModel.AutoEqDataModel.MaxFreq = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].maxFreq;
                            AutoEqViewModel.AutoEqDataModel.MinFreq = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].minFreq;

                            AutoEqViewModel.MaxMinFreqValueChange.CanExecuteFunc = (o) => { return true; };

                            AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (o) => { return false; };

                            AutoEqViewModel.AutoEqDataModel.MaxGain = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].maxGain;
                            AutoEqViewModel.AutoEqDataModel.MinGain = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].minGain;

                            AutoEqViewModel.MaxMinGainValueChange.CanExecuteFunc = (o) => { return true; };
                        }
                        update_autoEQ_curve();
                    }
                    break;
                // Runs MyMethod.AutoEqDesign on a background thread behind a modal progress
                // window. It then rebuilds the design-band panels from the parameters returned in
                // sEQParam and stores them as the channel's design bands.
                case "btnAutoCalc":
                    {
                        // The control must sit inside a MainWindow, since mWindow's position,
                        // overlay and content are used below.
                        MainWindow mWindow = System.Windows.Window.GetWindow(this) as MainWindow;
                        ProgressBarWindow progressBarWindow = new ProgressBarWindow("Wait");
                        progressBarWindow.DelayTime = 18;
                        progressBarWindow.Owner = mWindow;
                        progressBarWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                        // Centres the progress window on a point one fifth of the way across the
                        // main window, 160 units below its top. With Left 100, ActualWidth 1000
                        // and a progress width of 300, Left becomes 100 + 200 - 150 = 150.
                        progressBarWindow.Left = mWindow.Left + ((mWindow.ActualWidth / 5) - (progressBarWindow.Width / 2));
                        progressBarWindow.Top = mWindow.Top + 160;
                        // Do the long running piece
                        Thread thread = new Thread(() =>
                        {
                            if (user_state.channel_Type == Channel_Type.In)
                            {
                                // AutoEqDesign receives the channel's target and design curves on
                                // the same frequency axis, the band count and the config. Results
                                // come back through ref sEQParam[0] and ref sCofing, which the
                                // lambda captures from this method.
                                MyMethod.AutoEqDesign(eqDrawBoardControl.picDate.wholeFreq,
                                                     StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].autoeq_target_data,
                                                     eqDrawBoardControl.picDate.lineWidth,
                                                     eqDrawBoardControl.picDate.wholeFreq,
                                                     StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].autoeq_design_data,
                                                     eqDrawBoardControl.picDate.lineWidth,
                                                     96000, ref sEQParam[0], AutoEqViewModel.AutoEqDataModel.NumEqBands, ref sCofing);
                            }
                            else
                            {
                                MyMethod.AutoEqDesign(eqDrawBoardControl.picDate.wholeFreq,
                                                     StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].autoeq_target_data,
                                                     eqDrawBoardControl.picDate.lineWidth,
                                                     eqDrawBoardControl.picDate.wholeFreq,
                                                     StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].autoeq_design_data,
                                                     eqDrawBoardControl.picDate.lineWidth,
                                                     96000, ref sEQParam[0], AutoEqViewModel.AutoEqDataModel.NumEqBands, ref sCofing);
                            }
                        });


                        // A background thread does not keep the process alive if the application
                        // exits while the design is still running.
                        thread.IsBackground = true;
                        thread.Start();

                        mWindow.borderScreen.Visibility = Visibility.Visible;
                        // ShowDialog blocks the UI thread until the progress window closes, and
                        // the screen overlay stays visible for that whole time.
                        progressBarWindow.ShowDialog();
                        mWindow.borderScreen.Visibility = Visibility.Hidden;

                        // Join waits for the worker unless it was aborted, so sEQParam holds the
                        // finished result before it is read below.
                        if (thread != null)
                        {
                            if (thread.ThreadState != ThreadState.Aborted)
                            {
                                thread.Join();
                            }
                        }

                        update_autoEQ_curve();

                        // Old design panels are removed from both the list and the stack panel, so
                        // the two keep the same count and order.
                        if (AutoeqAssemblyList.Count > 0)
                            AutoeqAssemblyList.Clear();

                        if (autoEQDesignStackPanel.Children.Count > 0)
                            autoEQDesignStackPanel.Children.Clear();

                        // designEQ_num is set to the band count before the panels are made; the
                        // storing loop below and NotifyChangeMouseDownDesgineEQEvent use it as the
                        // panel count.
                        eqDrawBoardControl.designEQ_num = AutoEqViewModel.AutoEqDataModel.NumEqBands;

                        // Each panel gets fixed ranges (frequency 20 to 20000, gain -30 to 20, Q
                        // 0.104 to 28.8), its designed values from sEQParam[i], a label EQ1, EQ2
                        // and so on, and the two callbacks for selection and edits. Because
                        // sEQParam has 31 entries, this needs NumEqBands of at most 31.
                        for (int i = 0; i < AutoEqViewModel.AutoEqDataModel.NumEqBands; i++)
                        {
                            AutoEQAssemblyControl addAutoEQAssemblyControl = new AutoEQAssemblyControl();
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxFreq = 20000;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinFreq = 20;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxGain = 20;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinGain = -30;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxQValue = 28.8;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinQValue = 0.104;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = sEQParam[i].freq;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = sEQParam[i].gain;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = sEQParam[i].qval;
                            addAutoEQAssemblyControl.Width = 335;
                            addAutoEQAssemblyControl.Height = 30;

                            addAutoEQAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.EQNumber = "EQ" + (i + 1).ToString();
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.ChangeBorderBackAction = ChangeBorder_designEQ_BackEvent;
                            addAutoEQAssemblyControl.aeqAssemblyViewModel.ChangeEQDrawBoardAction = ChangeEQDesign_DrawBoardEvent;
                            AutoeqAssemblyList.Add(addAutoEQAssemblyControl);
                            autoEQDesignStackPanel.Children.Add(addAutoEQAssemblyControl);
                        }

                        // The designed bands are written to the channel's eqDesignParam with
                        // enable set to 0, so they are stored disabled before copy_all_design_eq
                        // is called.
                        if (user_state.channel_Type == Channel_Type.In)
                        {
                            for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                            {
                                StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].freq = sEQParam[i].freq;
                                StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].gain = sEQParam[i].gain;
                                StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].qval = sEQParam[i].qval;
                                StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].enable = 0;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < eqDrawBoardControl.designEQ_num; i++)
                            {
                                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].freq = sEQParam[i].freq;
                                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].gain = sEQParam[i].gain;
                                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].qval = sEQParam[i].qval;
                                StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].enable = 0;
                            }
                        }

                        copy_all_design_eq();
                    }
                    break;
                // Writes the stored design bands of the channel to the device's EQ modules on a
                // worker thread behind a progress window. It then refreshes the input or output
                // page's EQ draw board and sends the full equalizer array.
                case "btnFinalApply":
                    {
                        //progress bar
                        MainWindow mWindow = System.Windows.Window.GetWindow(this) as MainWindow;
                        ProgressBarWindow progressBarWindow = new ProgressBarWindow("Wait");
                        progressBarWindow.DelayTime = 10;
                        progressBarWindow.Owner = mWindow;
                        progressBarWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                        progressBarWindow.Left = mWindow.Left + ((mWindow.ActualWidth / 5) - (progressBarWindow.Width / 2));
                        progressBarWindow.Top = mWindow.Top + 160;
                        // Do the long running piece
                        Thread thread = new Thread(() =>
                        {

                            // The band count is capped at the project maximum for the channel
                            // direction; 12 bands with an OutMaxEqNum of 10 apply only bands 0 to
                            // 9. The first GetProjectInfo result is replaced by the
                            // direction-specific one.
                            int numEQ = AutoEqViewModel.AutoEqDataModel.NumEqBands;
                            int maxEQ = DataCollection.GetProjectInfo("InMaxEqNum");

                            if (user_state.channel_Type == Channel_Type.In)
                                maxEQ = DataCollection.GetProjectInfo("InMaxEqNum");
                            else
                                maxEQ = DataCollection.GetProjectInfo("OutMaxEqNum");

                            if (numEQ > maxEQ)
                                numEQ = maxEQ;

                            // The worker changes the captured user_state, setting module_ID once
                            // per band and data_ID before each Data_handle call.
                            user_state.readAndWrite_Type = ReadAndWrite_Type.Write;

                            if (user_state.channel_Type == Channel_Type.In)
                            {
                                for (int i = 0; i < numEQ; i++)
                                {
                                    Double freq = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].freq;
                                    Double gain = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].gain;
                                    Double qVal = StructData.StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].eqDesignParam[i].qval;
                                    // Band i goes to module EQ1 + i, so band 0 is EQ1. Its
                                    // frequency, gain and Q are sent in that order, then the band
                                    // is enabled with true whatever the stored enable value is;
                                    // btnAutoCalc stores it as 0.
                                    user_state.module_ID = (byte)(e_Module_ID.EQ1 + (byte)i);
                                    user_state.data_ID = (byte)MyEnumClass.MyData_INPUT.Eq_Bypass_Freq;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, freq);
                                    user_state.data_ID = (byte)MyEnumClass.MyData_INPUT.Eq_Bypass_Gain;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, gain);
                                    user_state.data_ID = (byte)MyEnumClass.MyData_INPUT.Eq_Bypass_Q;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, qVal);
                                    user_state.data_ID = (byte)(MyEnumClass.MyData_INPUT.Eq_Bypass_Enable);
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, true);
                                }
                            }
                            else
                            {
                                // Output branch: the same per-band writes from stOutAutoEQParam,
                                // counted with a byte.
                                for (byte i = 0; i < numEQ; i++)
                                {
                                    Double freq = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].freq;
                                    Double gain = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].gain;
                                    Double qVal = StructData.StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].eqDesignParam[i].qval;
                                    user_state.module_ID = (byte)(e_Module_ID.EQ1 + (byte)i);
                                    user_state.data_ID = (byte)MyEnumClass.MyData_INPUT.Eq_Bypass_Freq;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, freq);
                                    user_state.data_ID = (byte)MyEnumClass.MyData_INPUT.Eq_Bypass_Gain;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, gain);
                                    user_state.data_ID = (byte)MyEnumClass.MyData_INPUT.Eq_Bypass_Q;
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, qVal);
                                    user_state.data_ID = (byte)(MyEnumClass.MyData_INPUT.Eq_Bypass_Enable);
                                    DataCollection.GetInstance().handleEqualizerData.Data_handle(user_state, true);
                                }
                            }

                        });


                        thread.IsBackground = true;
                        thread.Start();

                        mWindow.borderScreen.Visibility = Visibility.Visible;
                        progressBarWindow.ShowDialog();
                        mWindow.borderScreen.Visibility = Visibility.Hidden;

                        // Join makes sure every band write has returned before the page refresh
                        // and the send.
                        if (thread != null)
                        {
                            if (thread.ThreadState != ThreadState.Aborted)
                            {
                                thread.Join();
                            }
                        }

                        // The main window's input or output frame must host an InputPage or
                        // OutputPage, whose ChangeEqDrawBoardData shows the applied bands. After
                        // that refresh, sendAutoEqToMcu sends the whole equalizer array.
                        if (user_state.channel_Type == Channel_Type.In)
                            (((mWindow.InputContent.Content as Frame).Content as Pages.InputPage)).ChangeEqDrawBoardData();
                        else
                            (((mWindow.OutputContent.Content as Frame).Content as Pages.OutputPage)).ChangeEqDrawBoardData();

                        //update data to MCU
                        sendAutoEqToMcu();
                    }
                    break;
            }
        }
        #endregion
    }
}
