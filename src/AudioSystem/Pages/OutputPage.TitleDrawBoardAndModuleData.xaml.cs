/*
 * Runs the output channel page's module title buttons and its EQ/phase draw board, and refreshes
 * the hosted module controls from DataCollection. Title buttons, ChangePageControl and
 * ChangeXoverTypeEvent set the shared selectIndex and then call LoadPageWindow. Draw board traffic
 * goes both ways: ChangeEQDrawBoardEvent copies one band from the equalizer or crossover control
 * onto eqDrawBoardControl, and NotifyChangeMouseDownEQEvent writes the board's values for a band
 * through DataCollection's handlers, then switches page. Band numbers 0 and up are EQ bands, 100
 * is the high-pass filter and 200 is the low-pass filter. The Change*Data methods work only when
 * the current system state is an output channel and the matching control is loaded; they read
 * values back and push them into that control.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using WPFUserControls.WPFUserControl.UserButton;

using AudioSystem.Data;
using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.OutXover;
using AudioSystem.ControlModel.Compressor;
using AudioSystem.ControlModel.Limiter;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.Volume;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.AutoEQ;
using AudioSystem.ControlModel.AutoFIR;

namespace AudioSystem.Pages
{
    /// <summary>
    /// OutPutPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {

        /// <summary>
        /// 二级标题按钮事件
        /// </summary>
        private void SecondaryTitleBtn_Click(object sender, RoutedEventArgs e)
        {
            // The sender's Name chooses the page index. A name not listed leaves selectIndex
            // unchanged, and LoadPageWindow still runs with the previous value.
            Button buf = sender as Button;

            switch (buf.Name)
            {
                case "btnDelayed":
                    {
                        selectIndex = 0;
                        break;
                    }
                case "btnEqualizer":
                    {
                        selectIndex = 1;
                        break;
                    }
                case "btnXover":
                    {
                        selectIndex = 2; 
                        break;
                    }
                case "btnFIR":
                    {
                        selectIndex = 3;
                        break;
                    }
                case "btnLimiter":
                    {
                        selectIndex = 4;
                        break;
                    }
                case "btnCompressor":
                    {
                        selectIndex = 5;
                        break;
                    }
                case "btnAEQ":
                    {
                        // AEQ and AutoFIR use indexes 10 and 11, not 6 and 7, so any code that
                        // reads selectIndex must use these same numbers.
                        selectIndex = 10;
                        break;
                    }
                case "btnAutoFIR":
                    {
                        selectIndex = 11;
                        break;
                    }
            }
            // Called only after selectIndex has been assigned, so the page load sees the newly
            // chosen index.
            LoadPageWindow();
        }
          

        /// <summary>
        /// Does what a title button does, but from code with no Button sender. The draw board
        /// handlers below pass 1 to show the equalizer page and 2 to show the crossover page, the
        /// same indexes btnEqualizer and btnXover set.
        /// </summary>
        public void ChangePageControl(int index)
        {
            selectIndex = index;
            LoadPageWindow();
        }
      
        /// <summary>
        /// Points each title button at a resource key built from the 1-based channel number.
        /// SetResourceReference keeps the content tied to the resource dictionary, so swapping the
        /// dictionary updates the labels without calling this again. Input channels return at once
        /// and keep their current labels.
        /// </summary>
        public void TitleSwitching()
        {
            //非输出通道直接返回
            if (DataCollection.GetInstance().systemSate.channel_Type != MyEnumClass.Channel_Type.Out)
                return;

            // Example: channel_ID 0 gives the key "btnOutDelayed1", and channel_ID 3 gives
            // "btnOutDelayed4". Every key below is built the same way.
            string btnOutDelayed = "btnOutDelayed" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutEqualizer = "btnOutEqualizer" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutXover = "btnOutXover" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutFIR = "btnOutFIR" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutLimiter = "btnOutLimiter" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutCompressor = "btnOutCompressor" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutput = "btnOutput" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutAEQ = "btnOutAEQ" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();
            string btnOutAutoFIR = "btnOutAutoFIR" + (DataCollection.GetInstance().systemSate.channel_ID + 1).ToString();

            this.btnDelayed.SetResourceReference(ContentControl.ContentProperty, btnOutDelayed);
            this.btnEqualizer.SetResourceReference(ContentControl.ContentProperty, btnOutEqualizer);
            this.btnXover.SetResourceReference(ContentControl.ContentProperty, btnOutXover);
            this.btnFIR.SetResourceReference(ContentControl.ContentProperty, btnOutFIR);
            this.btnCompressor.SetResourceReference(ContentControl.ContentProperty, btnOutCompressor);
            this.btnLimiter.SetResourceReference(ContentControl.ContentProperty, btnOutLimiter);
            this.btnAEQ.SetResourceReference(ContentControl.ContentProperty, btnOutAEQ);
            this.btnAutoFIR.SetResourceReference(ContentControl.ContentProperty, btnOutAutoFIR);

            // The volume control's title uses the btnOutput key and the same channel suffix as the
            // buttons above.
            volumeControl.txtTitle.SetResourceReference(TextBlock.TextProperty, btnOutput);

            volumeControl.txtTitle.SetResourceReference(TextBlock.TextProperty, btnOutput);

        }


        /// <summary>
        /// 绘图按钮
        /// </summary>
        private void DrawBoardCurve_Click(object sender, RoutedEventArgs e)
        {
            // The two ScreenButtons act as a pair: the clicked one shows its foreground and the
            // other hides it. PhaseCurveState is set true only by btnPhaseCurve, and a sender with
            // any other name changes nothing.
            ScreenButton screenButton = sender as ScreenButton;

            if(screenButton.Name == "btnEQCurve")
            {
                btnEQCurve.BtnForeVisibility = Visibility.Visible;
                btnPhaseCurve.BtnForeVisibility = Visibility.Hidden;

                eqDrawBoardControl.PhaseCurveState = false;
            }

            else if (screenButton.Name == "btnPhaseCurve")
            {
                btnEQCurve.BtnForeVisibility = Visibility.Hidden;
                btnPhaseCurve.BtnForeVisibility = Visibility.Visible;
                eqDrawBoardControl.PhaseCurveState = true;
            }
        }

        /// <summary>
        /// 绘图板数值改变事件所对应的事件
        /// </summary>
        public void ChangeEQDrawBoardEvent(int eq_Num)
        {
            // Copies one band from the hosted controls onto the draw board. Indexes from 0 up to,
            // but not including, the project's OutMaxEqNum are EQ bands, and 100 and 200 are the
            // crossover filters. The method returns early when the matching content holder is
            // empty, which happens when that module page has not been loaded. Any other eq_Num
            // does nothing.
            int maxEqNum = 0;
            maxEqNum = DataCollection.GetProjectInfo("OutMaxEqNum");

            //EQ变化
            if (eq_Num >= 0 && eq_Num < maxEqNum)
            {
                if (EqualizerContent.Content == null)
                    return;

                EqualizerControl buf = EqualizerContent.Content as EqualizerControl;

                // The equalizer stores combobox type indexes, but the board uses its own type
                // codes, so Type passes through GetEQTypeDrawValue.
                eqDrawBoardControl.eqValue[eq_Num].Enable = buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch;
                eqDrawBoardControl.eqValue[eq_Num].Type = GetEQTypeDrawValue(buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex);
                eqDrawBoardControl.eqValue[eq_Num].Freq = buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.FreqValue;
                // Type index 5 is Notch, and positive gain is not allowed for it. The clamp writes
                // back into the equalizer's own data model before the board copies the gain. For
                // example, a Notch band at +3.5 becomes 0 in both places.
                if(buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex == 5)//增益大于0，则设置为0
                {
                    if (buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.GainValue > 0)
                        buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.GainValue = 0;
                }
                eqDrawBoardControl.eqValue[eq_Num].Gain = buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.GainValue;
                eqDrawBoardControl.eqValue[eq_Num].QValue = buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.QValue;
                eqDrawBoardControl.eqValue[eq_Num].Slope = (byte)buf.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.SlopeSelectedIndex;

                // InvalidateVisual makes the board redraw its curve with the values just copied.
                eqDrawBoardControl.InvalidateVisual();
            }

            //HighPass变化
            else if(eq_Num == 100)
            {
                if (XoverContent.Content == null)
                    return;

                // The high-pass and low-pass values live on the IIRControl nested inside the
                // crossover control's IIRContent, not on the crossover control itself.
                IIRControl buf = (XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl;

                // FilterType is forced to 0 on every update, whatever value the board held before.
                eqDrawBoardControl.highPassValue.FilterType = 0;
                eqDrawBoardControl.highPassValue.Enable = buf.iIRViewModel.IIRDataModel.HPEnableSwitch;
                eqDrawBoardControl.highPassValue.IIRModeType = (byte)buf.iIRViewModel.IIRDataModel.HPTypeIndex;
                eqDrawBoardControl.highPassValue.IIRFreq = buf.iIRViewModel.IIRDataModel.HPFreqValue;
                // Turns the slope value, in steps of 6, into the board's slope index. For example,
                // 12 gives 12/6-1 = 1 and 24 gives 3. NotifyChangeMouseDownEQEvent does the
                // reverse with (index+1)*6.
                eqDrawBoardControl.highPassValue.IIRSlope = (byte)((buf.iIRViewModel.IIRDataModel.HPSlopeValue / 6) - 1);

                eqDrawBoardControl.InvalidateVisual();
            }

            //LowPass变化
            else if(eq_Num == 200)
            {
                if (XoverContent.Content == null)
                    return;

                IIRControl buf = (XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl;

                eqDrawBoardControl.lowPassValue.FilterType = 0;
                eqDrawBoardControl.lowPassValue.Enable = buf.iIRViewModel.IIRDataModel.LPEnableSwitch;
                eqDrawBoardControl.lowPassValue.IIRModeType = (byte)buf.iIRViewModel.IIRDataModel.LPTypeIndex;
                eqDrawBoardControl.lowPassValue.IIRFreq = buf.iIRViewModel.IIRDataModel.LPFreqValue;
                eqDrawBoardControl.lowPassValue.IIRSlope = (byte)((buf.iIRViewModel.IIRDataModel.LPSlopeValue / 6) - 1);

                eqDrawBoardControl.InvalidateVisual();
            }
        }

        /// <summary>
        /// Maps the equalizer's type index to the board's type code: 0 goes to 0, 1 (Low Shelf) to
        /// 2, 2 (High Shelf) to 1, 3 to 5, 4 to 6 and 5 (Notch) to 7. Any other index returns 0.
        /// Board codes 3 and 4 are never produced here. The switch in NotifyChangeMouseDownEQEvent
        /// applies the inverse mapping.
        /// </summary>
        public byte GetEQTypeDrawValue(int eqType)
        {
            byte redValue = 0;

            switch (eqType)
            {
                //EQ
                case 0:
                    {
                        redValue = 0;
                        break;
                    }
                //Low Shelf
                case 1:
                    {
                        redValue = 2;
                        break;
                    }
                //High Shelf
                case 2:
                    {
                        redValue = 1;
                        break;
                    }
                //APF1
                case 3:
                    {
                        redValue = 5;
                        break;
                    }
                //APF2
                case 4:
                    {
                        redValue = 6;
                        break;
                    }
                //Notch
                case 5:
                    {
                        redValue = 7;
                        break;
                    }
            }

            return redValue;
        }

        /// <summary>
        /// 绘图板通知更改面板事件（绘图双击事件）
        /// </summary>
        public void NotifyChangeMouseDownEQEvent(int eq_Num)
        {
            // Handles a double-click on the board. It writes the board's current values for the
            // clicked band through DataCollection's handlers and then switches to the page that
            // edits that band. Filters go to the crossover page. EQ bands go to the equalizer
            // page, which also scrolls to the band.
            int maxEqNum = 0;
            maxEqNum = DataCollection.GetProjectInfo("OutMaxEqNum");

            if (eq_Num == 100 || eq_Num == 200)
            {
                if(eq_Num == 100)
                {
                    // A User_State is built from the current system state and set to output
                    // channel, write mode and module 38. Before each Data_handle call, data_ID
                    // selects which field that call writes.
                    User_State channelHPDataState = new User_State(DataCollection.GetInstance().systemSate);

                    channelHPDataState.channel_Type = MyEnumClass.Channel_Type.Out;
                    channelHPDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    channelHPDataState.module_ID = 38;//输出

                    int hpTypeIndex = eqDrawBoardControl.highPassValue.IIRModeType;
                    double hpFreqValue = eqDrawBoardControl.highPassValue.IIRFreq;
                    // Board slope index back to a slope value, the inverse of the division in
                    // ChangeEQDrawBoardEvent. For example, index 1 gives (1+1)*6 = 12.
                    int hpSlopeValue = (eqDrawBoardControl.highPassValue.IIRSlope + 1) * 6;
                    bool hpEnable = eqDrawBoardControl.highPassValue.Enable;

                    // The fields are written in the order type, frequency, slope, enable, using
                    // data IDs 40, 42, 41 and 39.
                    channelHPDataState.data_ID = 40;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelHPDataState, hpTypeIndex);
                    channelHPDataState.data_ID = 42;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelHPDataState, hpFreqValue);
                    channelHPDataState.data_ID = 41;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelHPDataState, hpSlopeValue);
                    channelHPDataState.data_ID = 39;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelHPDataState, hpEnable);
                }

                else if(eq_Num == 200)
                {
                    User_State channelLPDataState = new User_State(DataCollection.GetInstance().systemSate);

                    channelLPDataState.channel_Type = MyEnumClass.Channel_Type.Out;
                    channelLPDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    // The low-pass filter uses module 39 and the same four data IDs, written in
                    // the same order as the high-pass block.
                    channelLPDataState.module_ID = 39;

                    int lpTypeIndex = eqDrawBoardControl.lowPassValue.IIRModeType;
                    double lpFreqValue = eqDrawBoardControl.lowPassValue.IIRFreq;
                    int lpSlopeValue = (eqDrawBoardControl.lowPassValue.IIRSlope + 1) * 6;
                    bool lpEnable = eqDrawBoardControl.lowPassValue.Enable;

                    channelLPDataState.data_ID = 40;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelLPDataState, lpTypeIndex);
                    channelLPDataState.data_ID = 42;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelLPDataState, lpFreqValue);
                    channelLPDataState.data_ID = 41;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelLPDataState, lpSlopeValue);
                    channelLPDataState.data_ID = 39;
                    DataCollection.GetInstance().handleIIRData.Data_handle(channelLPDataState, lpEnable);
                }

                // Index 2 is the crossover page, the same index btnXover selects. It is shown once
                // the write is done.
                ChangePageControl(2);
            }

            else if (eq_Num >= 0 && eq_Num <= maxEqNum)
            {
                // Each EQ band has its own module: module_ID is 4 plus the band number, so band 3
                // writes to module 7. ChangeEqualizerData reads the bands back with the same
                // numbering.
                User_State channelEQDataState = new User_State(DataCollection.GetInstance().systemSate);

                channelEQDataState.channel_Type = MyEnumClass.Channel_Type.Out;
                channelEQDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                channelEQDataState.module_ID = 4;
                channelEQDataState.module_ID += (byte)eq_Num;

                // Converts the board code back to the device type index, the inverse of
                // GetEQTypeDrawValue. Board 1 becomes 2, board 2 becomes 1, and 5, 6 and 7 become
                // 3, 4 and 5. Code 0 and any other code pass through unchanged. For example, a
                // Notch at board code 7 is sent as 5.
                int eqType = eqDrawBoardControl.eqValue[eq_Num].Type;

                //类型转换，将画板的EQ类型转化为设备可以理解的类型
                switch (eqType)
                {
                    // High Shelf
                    case 1:
                        {
                            eqType = 2;
                            break;
                        }
                    //Low Shelf
                    case 2:
                        {
                            eqType = 1;
                            break;
                        }
                    //APF1,APF2,Notch
                    case 5:
                    case 6:
                    case 7:
                        {
                            eqType -= 2;
                            break;
                        }
                }

                int slope = eqDrawBoardControl.eqValue[eq_Num].Slope;
                double freq = eqDrawBoardControl.eqValue[eq_Num].Freq;
                double gain = eqDrawBoardControl.eqValue[eq_Num].Gain;
                double qValue = eqDrawBoardControl.eqValue[eq_Num].QValue;
                bool enable = eqDrawBoardControl.eqValue[eq_Num].Enable;

                // This is the same Notch rule as ChangeEQDrawBoardEvent, checked here after
                // conversion because the device index for Notch is 5. A gain of 2.0 is sent as 0.
                if (eqType == 5)//Trap类型自动设置为0
                {
                    if (gain > 0)
                        gain = 0;
                }

                // Data IDs 50 to 55 carry enable, type, slope, Q, gain and frequency.
                // ChangeEqualizerData reads the same IDs back. The write order here is type,
                // slope, frequency, gain, Q, and enable last.
                channelEQDataState.data_ID = 51;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(channelEQDataState, eqType);
                channelEQDataState.data_ID = 52;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(channelEQDataState, slope);
                channelEQDataState.data_ID = 55;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(channelEQDataState, freq);
                channelEQDataState.data_ID = 54;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(channelEQDataState, gain);
                channelEQDataState.data_ID = 53;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(channelEQDataState, qValue);
                channelEQDataState.data_ID = 50;
                DataCollection.GetInstance().handleEqualizerData.Data_handle(channelEQDataState, enable);

                // The equalizer page is shown first, so EqualizerContent holds the control that
                // the scroll below acts on.
                ChangePageControl(1);

                //主界面跳转到相应位置
                EqualizerControl buf = EqualizerContent.Content as EqualizerControl;
                // Bands are scrolled in groups of nine, each group 905 units wide. For example,
                // band 12 falls in 9 to 17 and scrolls to 905, and band 20 scrolls to 1810. Bands
                // above 35 skip the scroll but are still passed to ChangeBorderBackEvent.
                if (eq_Num >= 0 && eq_Num <= 8)
                {
                    buf.SetScrollViewerHorizontal(0);
                }
                else if (eq_Num >= 9 && eq_Num <= 17)
                {
                    buf.SetScrollViewerHorizontal(905);
                }
                else if (eq_Num >= 18 && eq_Num <= 26)
                {
                    buf.SetScrollViewerHorizontal(905 * 2);
                }
                else if (eq_Num >= 27 && eq_Num <= 35)
                {
                    buf.SetScrollViewerHorizontal(905 * 3);
                }

                buf.ChangeBorderBackEvent(eq_Num);
            }
        }

        /// <summary>
        /// 绘图板通知更改设备数值
        /// </summary>
        public void DrawBoardSendValueEvent(int eq_Num)
        {
            // Forwards a board edit to the device path shared with the panels, tagging the source
            // as "DrawBoard". Bands 100 and 200 go to IIRSendValue and EQ band numbers go to
            // EqualizerSendValue. Any other value sends nothing.
            int maxEqNum = 0;
            maxEqNum = DataCollection.GetProjectInfo("OutMaxEqNum");

            if (eq_Num == 100 || eq_Num == 200)
            {
                IIRSendValue(eq_Num,"DrawBoard");
            }

            else if(eq_Num >= 0 && eq_Num <= maxEqNum)
            {
                EqualizerSendValue(eq_Num, "DrawBoard");
            }
        }


        /// <summary>
        /// Xover类型事件的函数
        /// </summary>
        private void ChangeXoverTypeEvent()
        {
            // Picks the page from the crossover control's XoverType: 0 shows index 2 (crossover)
            // and 1 shows index 3, which btnFIR also selects. Any other type keeps the current
            // index and still reloads. The method does nothing if no crossover control is loaded.
            if (XoverContent.Content == null)
                return;

            if ((XoverContent.Content as OutXoverControl).outXoverViewModel.OutXoverDataModel.XoverType == 0)
            {
                selectIndex = 2;
            }
            else if ((XoverContent.Content as OutXoverControl).outXoverViewModel.OutXoverDataModel.XoverType == 1)
            {
                selectIndex = 3;
            }

            LoadPageWindow();
        }


        /// <summary>
        /// EQTextBlock更改函数
        /// </summary>
        private void ChangeEQTextBlock(int eq_Num, double freq, double gain, double qValue, int slope, int type, bool isChange)
        {
            // Fills the readout for one band. Frequency is rounded to a whole number, gain to one
            // decimal and Q to three. For example, 1000.4 Hz shows as 1000, gain -3.46 as -3.5 and
            // Q 0.70711 as 0.707. The type uses the equalizer's index (1 Low Shelf, 2 High Shelf),
            // not the board code.
            if (isChange == true)
            {
                freq = Math.Round(freq, 0);
                gain = Math.Round(gain, 1);
                qValue = Math.Round(qValue, 3);

                // The readout label numbers bands from 1, so band 0 shows as "EQ1".
                this.txtPoint.Text = "EQ" + (eq_Num + 1).ToString();
                this.txtFreq.Text = freq.ToString();
                this.txtGain.Text = gain.ToString();

                // Type 5 shares the EQ label and shows Q. Shelves show a slope label only for
                // slope 0 ("6dB") or 1 ("12dB"); any other slope leaves the previous Q/slope text
                // in place. A type outside 0 to 5 updates only the point, frequency and gain
                // texts.
                switch (type)
                {
                    case 0:
                    case 5:
                        {
                            this.txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeEQ");
                            this.txtQ_Slope.Text = qValue.ToString();
                            break;
                        }
                    //High Shelf
                    case 2:
                        {
                            this.txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeHighShelf");
                            if (slope == 0)
                            {
                                this.txtQ_Slope.Text = "6dB";
                            }
                            else if (slope == 1)
                            {
                                this.txtQ_Slope.Text = "12dB";
                            }
                            break;
                        }
                    //Low Shelf
                    case 1:
                        {
                            this.txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeLowShelf");
                            if (slope == 0)
                            {
                                this.txtQ_Slope.Text = "6dB";
                            }
                            else if (slope == 1)
                            {
                                this.txtQ_Slope.Text = "12dB";
                            }
                            break;
                        }
                    case 3:
                        {
                            this.txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeAllPass1");
                            this.txtQ_Slope.Text = qValue.ToString();
                            break;
                        }
                    case 4:
                        {
                            this.txtType.SetResourceReference(TextBlock.TextProperty, "cbxitemTypeAllPass2");
                            this.txtQ_Slope.Text = qValue.ToString();
                            break;
                        }
                }
            }
            else
            {
                // Assigning txtType.Text replaces the resource reference set in the branch above,
                // so a later isChange call must set the reference again, which every type case
                // does.
                this.txtPoint.Text = "00";
                this.txtFreq.Text = "00";
                this.txtGain.Text = "00";
                this.txtQ_Slope.Text = "00";
                this.txtType.Text = "00";
            }
        }



        /// <summary>
        /// 更新延时数据
        /// </summary>
        private void ChangeDelayData()
        {
            // Reads the delay from the base data handler (module 3, data 3) for the current output
            // channel and converts it with DisplayValueToScaleValue_Ms. It then updates the
            // control's value first, then the numeric box, then the knob. The result of
            // Data_handle is unboxed as a double, so any other boxed type throws.
            User_State channelDelayedDataState = new User_State(DataCollection.GetInstance().systemSate);

            if (channelDelayedDataState.channel_Type != MyEnumClass.Channel_Type.Out)
                return;

            if (delayedContent.Content == null)
                return;

            DelayedControl buf = delayedContent.Content as DelayedControl;

            channelDelayedDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;
            channelDelayedDataState.module_ID = 3;
            channelDelayedDataState.data_ID = 3;
            double valueMsDisplay = buf.delayedViewModel.DelayedDataModel.DisplayValueToScaleValue_Ms((double)DataCollection.GetInstance().handleBaseData.Data_handle(channelDelayedDataState, null));

            buf.ChangeDelayValue(valueMsDisplay);
            buf.ChangeNumericUpDown();
            buf.ChangeKnobValue();
        }


        /// <summary>
        /// 更新EQ数据
        /// </summary>
        private void ChangeEqualizerData()
        {
            // Reads every EQ band back in read mode. The module starts at 4 and goes up by one per
            // band, the same numbering NotifyChangeMouseDownEQEvent uses for writes. Data IDs 50
            // to 55 give enable, type, slope, Q, gain and frequency. The loop runs for OutMaxEqNum
            // bands and indexes eqAssemblyList the same way.
            User_State eqianlizerDataState = new User_State(DataCollection.GetInstance().systemSate);

            if (eqianlizerDataState.channel_Type != MyEnumClass.Channel_Type.Out)
                return;

            if (EqualizerContent.Content == null)
                return;

            EqualizerControl buf = EqualizerContent.Content as EqualizerControl;

            eqianlizerDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

            int maxEqNum = 0;
            maxEqNum = DataCollection.GetProjectInfo("OutMaxEqNum");

            //开始赋值
            eqianlizerDataState.module_ID = 4;
            for (int i = 0; i < maxEqNum; i++)
            {
                eqianlizerDataState.data_ID = 50;
                bool enabledSwitch = (bool)DataCollection.GetInstance().handleEqualizerData.Data_handle(eqianlizerDataState, null);
                eqianlizerDataState.data_ID = 51;
                int typeSelectedIndex = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(eqianlizerDataState, null);
                eqianlizerDataState.data_ID = 52;
                int slopeSelectedIndex = (int)DataCollection.GetInstance().handleEqualizerData.Data_handle(eqianlizerDataState, null);
                eqianlizerDataState.data_ID = 53;
                double qValue = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(eqianlizerDataState, null);
                eqianlizerDataState.data_ID = 54;
                double gainValue = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(eqianlizerDataState, null);
                eqianlizerDataState.data_ID = 55;
                double freqValue = (double)DataCollection.GetInstance().handleEqualizerData.Data_handle(eqianlizerDataState, null);

                // Device data gets the same Notch rule as board data: type 5 with positive gain
                // shows 0.
                if (typeSelectedIndex == 5 && gainValue > 0)//设备返回类型Trap且增益大于0，直接设置为0
                    gainValue = 0;

                // Each model assignment is wrapped by turning the matching command's
                // CanExecuteFunc off and then back on. Anything that checks the command while the
                // loaded value is assigned sees it as disabled.
                buf.eqAssemblyList[i].eQAssemblyViewModel.FreqValueChange.CanExecuteFunc = (e) => false;
                buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.FreqValue = freqValue;
                buf.eqAssemblyList[i].eQAssemblyViewModel.FreqValueChange.CanExecuteFunc = (e) => true;
                // The gain assignment turns off both the slider command and the gain command, and
                // turns both back on afterwards.
                buf.eqAssemblyList[i].eQAssemblyViewModel.SliderValueChange.CanExecuteFunc = (e) => false;
                buf.eqAssemblyList[i].eQAssemblyViewModel.GainValueChange.CanExecuteFunc = (e) => false;
                buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.GainValue = gainValue;
                buf.eqAssemblyList[i].eQAssemblyViewModel.GainValueChange.CanExecuteFunc = (e) => true;
                buf.eqAssemblyList[i].eQAssemblyViewModel.SliderValueChange.CanExecuteFunc = (e) => true;
                buf.eqAssemblyList[i].eQAssemblyViewModel.QValueChange.CanExecuteFunc = (e) => false;
                buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.QValue = qValue;
                buf.eqAssemblyList[i].eQAssemblyViewModel.QValueChange.CanExecuteFunc = (e) => true;
                buf.eqAssemblyList[i].eQAssemblyViewModel.SlopeSelectedChange.CanExecuteFunc = (e) => false;
                buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.SlopeSelectedIndex = slopeSelectedIndex;
                buf.eqAssemblyList[i].eQAssemblyViewModel.SlopeSelectedChange.CanExecuteFunc = (e) => true;
                buf.eqAssemblyList[i].eQAssemblyViewModel.TypeSelectedChange.CanExecuteFunc = (e) => false;
                buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex = typeSelectedIndex;
                buf.eqAssemblyList[i].eQAssemblyViewModel.TypeSelectedChange.CanExecuteFunc = (e) => true;
                // EnabledSwitch is assigned with no command guard, unlike the five values above.
                buf.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch = enabledSwitch;

                // The type and enable refresh run after all values are set. Only then does
                // module_ID move on to the next band.
                buf.eqAssemblyList[i].TypeChangeEvent(typeSelectedIndex);
                buf.eqAssemblyList[i].ChangeEnableEvent();
                eqianlizerDataState.module_ID++;
            }

            // Runs once after the loop, when every band's EnabledSwitch holds the value read back.
            buf.JudgeAllEQEnableEvent();
        }

        /// <summary>
        /// 更新Compressor数据
        /// </summary>
        private void ChangeCompressorData()
        {
            // Reads the compressor through the limiter data handler, using module 40. Data 19 is
            // threshold, 16 start time, 17 release time, 18 ratio and 15 enable. Each numeric
            // value is unboxed as a double and assigned with its command turned off.
            User_State limiterDataState = new User_State(DataCollection.GetInstance().systemSate);

            if (limiterDataState.channel_Type != MyEnumClass.Channel_Type.Out)
                return;

            if (CompressorContent.Content == null)
                return;

            CompressorControl buf = CompressorContent.Content as CompressorControl;
            limiterDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

            limiterDataState.module_ID = 40;

            limiterDataState.data_ID = 19;
            buf.compressorViewModel.NumericThresholdValueChange.CanExecuteFunc = (e) => false;
            buf.compressorViewModel.CompressorDataModel.ThresholdValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.compressorViewModel.NumericThresholdValueChange.CanExecuteFunc = (e) => true;
            limiterDataState.data_ID = 16;
            buf.compressorViewModel.NumericStartTimeValueChange.CanExecuteFunc = (e) => false;
            buf.compressorViewModel.CompressorDataModel.StartTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.compressorViewModel.NumericStartTimeValueChange.CanExecuteFunc = (e) => true;
            limiterDataState.data_ID = 17;
            buf.compressorViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = (e) => false;
            buf.compressorViewModel.CompressorDataModel.ReleaseTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.compressorViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = (e) => true;
            limiterDataState.data_ID = 18;
            buf.compressorViewModel.NumericRatioValueChange.CanExecuteFunc = (e) => false;
            buf.compressorViewModel.CompressorDataModel.RatioValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.compressorViewModel.NumericRatioValueChange.CanExecuteFunc = (e) => true;

            // Enable is assigned with no command guard.
            limiterDataState.data_ID = 15;
            buf.compressorViewModel.CompressorDataModel.EnabledSwitch = (bool)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);

            // The displays are refreshed only after every model value is set: numeric boxes, all
            // knobs, the picture, then the enabled state.
            buf.ChangeNumericUpDown();
            buf.ChangeKnobValue("All");
            buf.ChangeLimiterPic();
            buf.ChangeEnable();

        }

        /// <summary>
        /// 更新Limiter数据
        /// </summary>
        private void ChangeLimiterData()
        {
            // Same pattern as ChangeCompressorData but for module 41. Data 24 is threshold, 21
            // start time, 22 release time, 25 detection type and 20 enable. Detection type is
            // unboxed as an int.
            User_State limiterDataState = new User_State(DataCollection.GetInstance().systemSate);

            if (limiterDataState.channel_Type != MyEnumClass.Channel_Type.Out)
                return;

            if (LimiterContent.Content == null)
                return;

            LimiterControl buf = LimiterContent.Content as LimiterControl;
            limiterDataState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Read;

            limiterDataState.module_ID = 41;

            limiterDataState.data_ID = 24;
            buf.limiterViewModel.NumericThresholdValueChange.CanExecuteFunc = (e) => false;
            buf.limiterViewModel.LimiterDataModel.ThresholdValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.limiterViewModel.NumericThresholdValueChange.CanExecuteFunc = (e) => true;
            limiterDataState.data_ID = 21;
            buf.limiterViewModel.NumericStartTimeValueChange.CanExecuteFunc = (e) => false;
            buf.limiterViewModel.LimiterDataModel.StartTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.limiterViewModel.NumericStartTimeValueChange.CanExecuteFunc = (e) => true;
            limiterDataState.data_ID = 22;
            buf.limiterViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = (e) => false;
            buf.limiterViewModel.LimiterDataModel.ReleaseTimeValue = (double)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);
            buf.limiterViewModel.NumericReleaseTimeValueChange.CanExecuteFunc = (e) => true;
            // Detection type and enable are assigned with no command guard.
            limiterDataState.data_ID = 25;
            buf.limiterViewModel.LimiterDataModel.DetectionType = (int)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);

            limiterDataState.data_ID = 20;
            buf.limiterViewModel.LimiterDataModel.EnabledSwitch = (bool)DataCollection.GetInstance().handleLimiterData.Data_handle(limiterDataState, null);


            // Matches the compressor refresh order, with ChangeDetectionType added after the knobs
            // so the detection display follows the value read.
            buf.ChangeNumericUpDown();
            buf.ChangeKnobValue("All");
            buf.ChangeDetectionType();
            buf.ChangeLimiterPic();
            buf.ChangeEnable();

        }


    }
}
