/*
 * Runs the automatic FIR correction screen for whichever input or output channel the shared system
 * state has selected at the time of each call. Four tab buttons switch between the source, target,
 * design and final panels and choose which curves the amplitude and phase boards draw. Measured
 * and target files are parsed into per-channel buffers in StructUserData.stAutoFirData and
 * interpolated onto the amplitude board's frequency grid, which every later calculation indexes.
 * The curves form a chain: source is base data plus offset gain, target is the imported curve plus
 * the summed band EQ, the correction target is target minus source inside a band and gain range,
 * and final is source plus the designed FIR response. The design and apply buttons do their work
 * on a background thread behind a modal progress window; apply stores coefficients in the device
 * struct for the current project version, sends a frame for some versions, and then enables the
 * output FIR section.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using AudioSystem.ControlModel.AutoEQAssembly;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.OutXover;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.FrameAction.Action;
using AudioSystem.Pages;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAFIRDrawBoard;
using WPFUserControls.WPFUserControl.UserButton;
using StructFIRCoefs0206 = AudioSystem.Data.StructData.StuDA0206.StructFIRCoefs;
using StructFIRCoefs0206F = AudioSystem.Data.StructData.StuDA0206F.StructFIRCoefs;
using StructFIRCoefs0404M = AudioSystem.Data.StructData.StuDA0404M.StructFIRCoefs;
using StructFIRCoefs0408 = AudioSystem.Data.StructData.StuDA0408.StructFIRCoefs;
using StructFIRCoefs0408A = AudioSystem.Data.StructData.StuDA0408A.StructFIRCoefs;
using StructFIRCoefs0408B = AudioSystem.Data.StructData.StuDA0408B.StructFIRCoefs;
using StructFIRCoefs0408C = AudioSystem.Data.StructData.StuDA0408C.StructFIRCoefs;
using StructFIRCoefs0408F = AudioSystem.Data.StructData.StuDA0408F.StructFIRCoefs;
using StructFIRCoefs0408M = AudioSystem.Data.StructData.StuDA0408M.StructFIRCoefs;
using StructFIRCoefs0408N = AudioSystem.Data.StructData.StuDA0408N.StructFIRCoefs;
using StructFIRCoefs0408X = AudioSystem.Data.StructData.StuDA0408X.StructFIRCoefs;

namespace AudioSystem.ControlModel.AutoFIR
{
    /// <summary>
    /// AutoFIRControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoFIRControl : UserControl
    {
        /// <summary>
        /// Band editor panels for the target EQ, always exactly 31, stacked in
        /// autoEQTargetStackPanel. Index i here pairs with FirAmpDrawBoardControl.eqValue[i] and
        /// with eqTargetParam[i] of the channel data. Loops elsewhere run up to
        /// FirAmpDrawBoardControl.EqNum and index this list, so EqNum has to stay at or below 31.
        /// </summary>
        public List<AutoEQAssemblyControl> eqAssemblyList;
        public List<AutoEQAssemblyControl> AutoeqAssemblyList;

        /// <summary>
        /// Amplitude board. Besides drawing, its picDate.wholeFreq and picDate.lineWidth define the
        /// frequency grid that every per-channel curve buffer is indexed on, and its eqValue array
        /// is the working copy of the target bands that calc_TargetEQ_spec reads.
        /// </summary>
        public UserAFIRDrawBoardControl FirAmpDrawBoardControl;
        /// <summary>
        /// Phase board built with the same settings as the amplitude board. It receives the phase
        /// half of each curve, and its own picDate.wholeFreq is the grid used when the source phase
        /// is interpolated.
        /// </summary>
        public UserAFIRDrawBoardControl FirPhaseDrawBoardControl;
        /// <summary>
        /// View model bound as DataContext. It holds the design settings this class reads (MinFreq,
        /// MaxFreq, MinGain, MaxGain, OffsetGain, nFirTaps, nFirMode) and calls back into this
        /// class through AdjustSpecAction and AutoFIRTargetAction.
        /// </summary>
        public AutoFIRViewModel AutoFirViewModel;
        /// <summary>
        /// Only loads the XAML. The boards, band panels and view model stay null, so every other
        /// method here depends on the string constructor having run instead.
        /// </summary>
        public AutoFIRControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the screen for one side. "In" selects the input button image and the InMaxEqNum
        /// band count; any other value selects the output image and OutMaxEqNum. That count becomes
        /// EqNum on both boards and NumEqBands in the view model, while exactly 31 band panels are
        /// always created.
        /// </summary>
        public AutoFIRControl(string isOutOrIn)
        {
            InitializeComponent();
            int eqnum = 0;
            //根据当前是输出通道还是输入通道进行相应的设置
            if (isOutOrIn == "In")
            {
                ImageBrush bgImage = new ImageBrush()
                {
                    ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnInSingleDown.png", UriKind.RelativeOrAbsolute))
                };
                eqnum = DataCollection.GetProjectInfo("InMaxEqNum");

                // All four tab buttons share one foreground brush; CurveButtonClick later shows it
                // only on the selected button through BtnForeVisibility.
                btnTarget.BtnForeBack = bgImage;
                btnSource.BtnForeBack = bgImage;
                btnDesign.BtnForeBack = bgImage;
                btnFinal.BtnForeBack = bgImage;
            }
            else
            {
                ImageBrush bgImage2 = new ImageBrush()
                {
                    ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png", UriKind.RelativeOrAbsolute))
                };
                eqnum = DataCollection.GetProjectInfo("OutMaxEqNum");
                btnTarget.BtnForeBack = bgImage2;
                btnSource.BtnForeBack = bgImage2;
                btnDesign.BtnForeBack = bgImage2;
                btnFinal.BtnForeBack = bgImage2;
            }

            AutoeqAssemblyList = new List<AutoEQAssemblyControl>();

            eqAssemblyList = new List<AutoEQAssemblyControl>();

            //频响设计

            FirAmpDrawBoardControl = new UserAFIRDrawBoardControl(20000, 10, 20, -30, 28.852, 0.1, 10, 0, "Amplitude Curve");
            // Board setup: sample rate from the project, gain axis fixed to -30..+20 dB in both
            // picDate and the draw limits, no high-pass or low-pass handles and no overlaid phase
            // curve. The phase board below repeats these values, so both boards share layout and
            // grid settings.
            FirAmpDrawBoardControl.SamplingFrequency = DataCollection.GetProjectInfo("SampleRate");
            FirAmpDrawBoardControl.EqRadius = 22;
            FirAmpDrawBoardControl.Width = 835;
            FirAmpDrawBoardControl.Height = 265;
            FirAmpDrawBoardControl.Margin = new Thickness(0, 0, 2, 8);
            FirAmpDrawBoardControl.EqNum = eqnum;
            FirAmpDrawBoardControl.WithOrWithoutHighPass = false;
            FirAmpDrawBoardControl.WithOrWithoutLowPass = false;
            FirAmpDrawBoardControl.PicBoardHeight = 232;
            FirAmpDrawBoardControl.PicBoardWidth = 750;
            FirAmpDrawBoardControl.EqColor = Color.FromRgb(90, 239, 174);
            FirAmpDrawBoardControl.picDate.max_gain = 20;
            FirAmpDrawBoardControl.picDate.min_gain = -30;
            FirAmpDrawBoardControl.Draw_Gain_Max = 20;
            FirAmpDrawBoardControl.Draw_Gain_Min = -30;
            FirAmpDrawBoardControl.WithOrWithoutPhaseCurve = false;
            FirAmpDrawBoardControl.EqShadowColor = Color.FromArgb(72, 90, 239, 174);
            FirAmpDrawBoardControl.PhaseCurveState = false;
            FirAmpDrawBoardControl.PhaseCurveColor = Color.FromRgb(255, 166, 25);

            AutoFirAmpSpecDrawBoard.Child = FirAmpDrawBoardControl;
            // Only the amplitude board reports band drags; NotifyChangeMouseDownTargetEQEvent
            // copies the dragged band back into the channel data and into its panel.
            FirAmpDrawBoardControl.NotifyChangeMouseDownEQ = NotifyChangeMouseDownTargetEQEvent;

            // Creates the 31 band panels with fixed limits of 20 Hz to 20 kHz, -30 to +20 dB and Q
            // 0.404 to 28.8, labelled EQ1 to EQ31. Selecting a panel calls
            // ChangeBorderTargetBackEvent, which saves the band into the channel data; editing one
            // calls ChangeEQTargetDrawBoardEvent, which only updates the board copy and redraws
            // the target.
            for(int i=0;i<31;i++)
            {
                AutoEQAssemblyControl tmp_eqControl = new AutoEQAssemblyControl();
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxFreq = 20000;
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinFreq = 20;
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxGain = 20;
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinGain = -30;
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxQValue = 28.8;
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinQValue = 0.404;

                tmp_eqControl.Width = 335;
                tmp_eqControl.Height = 30;
                tmp_eqControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.EQNumber = "EQ" + (i + 1).ToString();
                tmp_eqControl.aeqAssemblyViewModel.ChangeBorderBackAction = ChangeBorderTargetBackEvent;
                tmp_eqControl.aeqAssemblyViewModel.ChangeEQDrawBoardAction = ChangeEQTargetDrawBoardEvent;
                eqAssemblyList.Add(tmp_eqControl);
                autoEQTargetStackPanel.Children.Add(tmp_eqControl);
            }

            // Phase board; configured with the same values as the amplitude board apart from its
            // title, and it gets no band-drag callback.
            FirPhaseDrawBoardControl = new UserAFIRDrawBoardControl(20000, 10, 20, -30, 28.852, 0.1, 10, 0, "Phase Curve");
            FirPhaseDrawBoardControl.SamplingFrequency = DataCollection.GetProjectInfo("SampleRate");
            FirPhaseDrawBoardControl.EqRadius = 22;
            FirPhaseDrawBoardControl.Width = 835;
            FirPhaseDrawBoardControl.Height = 265;
            FirPhaseDrawBoardControl.Margin = new Thickness(0, 0, 2, 8);
            FirPhaseDrawBoardControl.EqNum = eqnum;
            FirPhaseDrawBoardControl.WithOrWithoutHighPass = false;
            FirPhaseDrawBoardControl.WithOrWithoutLowPass = false;
            FirPhaseDrawBoardControl.PicBoardHeight = 232;
            FirPhaseDrawBoardControl.PicBoardWidth = 750;
            FirPhaseDrawBoardControl.EqColor = Color.FromRgb(90, 239, 174);
            FirPhaseDrawBoardControl.picDate.max_gain = 20;
            FirPhaseDrawBoardControl.picDate.min_gain = -30;
            FirPhaseDrawBoardControl.Draw_Gain_Max = 20;
            FirPhaseDrawBoardControl.Draw_Gain_Min = -30;
            FirPhaseDrawBoardControl.WithOrWithoutPhaseCurve = false;
            FirPhaseDrawBoardControl.EqShadowColor = Color.FromArgb(72, 90, 239, 174);
            FirPhaseDrawBoardControl.PhaseCurveState = false;
            FirPhaseDrawBoardControl.PhaseCurveColor = Color.FromRgb(255, 166, 25);

            AutoFirPhaseDrawBoard.Child = FirPhaseDrawBoardControl;

            // The view model is created after both boards exist; the callbacks wired below,
            // AdjustSpecEvent and update_autoFIR_curve, both read the boards' grids and curve
            // buffers. MaxEqBands is set to 31 to match the number of panels built above.
            AutoFirViewModel = new AutoFIRViewModel();
            this.DataContext = AutoFirViewModel;
            AutoFirViewModel.AutoFirDataModel.MaxEqBands = 31;
            AutoFirViewModel.AutoFirDataModel.NumEqBands = eqnum;
            AutoFirViewModel.AdjustSpecAction = AdjustSpecEvent;
            AutoFirViewModel.AutoFIRTargetAction = update_autoFIR_curve;
        }

        /// <summary>
        /// Copies tmpdata element by element into design_target_data of the currently selected
        /// input or output channel. tmpdata must be no longer than that buffer. calc_TargetEQ_spec
        /// overwrites the same buffer on the next target update, so values written here last only
        /// until then.
        /// </summary>
        private void SetDesignTargetDataEnvent(double[] tmpdata)
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            if (userstate.channel_Type == Channel_Type.In)
            {
                for (int i = 0; i < tmpdata.Length; i++)
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data[i] = tmpdata[i];

            }
            else if (userstate.channel_Type == Channel_Type.Out)
            {
                for (int i = 0; i < tmpdata.Length; i++)
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data[i] = tmpdata[i];
            }


        }

        public void LoadAeqContorl(string isOutOrIn, int eqTotalNumber, List<string> typeList, List<string> slopeList,
                                                  double maxFreq, double minFreq, double maxGain, double minGain,
                                                  double maxQValue, double minQValue)
        {

        }

        /// <summary>
        /// Maps the phase radio buttons onto nFirMode: minimum phase is 1, linear phase is 0 and
        /// the remaining choice is 2. The design tab sets the radios from nFirMode in the reverse
        /// direction, and btnAutoFirCalc passes the value to the design routine and uses it to pick
        /// the phase delay it removes.
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            if (radioMinPhase.IsChecked == true)
            {
                AutoFirViewModel.AutoFirDataModel.nFirMode = 1;
            }
            else if (radioLinearPhase.IsChecked == true)
            {
                AutoFirViewModel.AutoFirDataModel.nFirMode = 0;
            }
            else
            {
                AutoFirViewModel.AutoFirDataModel.nFirMode = 2;
            }
        }

        /// <summary>
        /// Manual curve toggles: copies every checkbox state onto both boards' visibility switches
        /// and redraws both, so a user can show curves beyond the set a tab button chose. The next
        /// tab click overwrites these switches again.
        /// </summary>
        private void CurveCheckBox_Click(object sender, RoutedEventArgs e)
        {
            FirAmpDrawBoardControl.sourceCurveSwitch = (radioSource.IsChecked == true);
            FirAmpDrawBoardControl.importTargetCurveSwitch = (radioImportTarget.IsChecked == true);
            FirAmpDrawBoardControl.designTargetCurveSwitch = (radioDesignTarget.IsChecked == true);
            FirAmpDrawBoardControl.targetCurveSwitch = (radioTarget.IsChecked == true);
            FirAmpDrawBoardControl.autoeqTargetCurveSwitch = (radioAutoEQTarget.IsChecked == true);
            FirAmpDrawBoardControl.autoeqDesignCurveSwitch = (radioAutoEQCurve.IsChecked == true);
            FirAmpDrawBoardControl.finalCurveSwitch = (radioFinalCurve.IsChecked == true);
            FirAmpDrawBoardControl.update_path_display();

            FirPhaseDrawBoardControl.sourceCurveSwitch = (radioSource.IsChecked == true);
            FirPhaseDrawBoardControl.importTargetCurveSwitch = (radioImportTarget.IsChecked == true);
            FirPhaseDrawBoardControl.designTargetCurveSwitch = (radioDesignTarget.IsChecked == true);
            FirPhaseDrawBoardControl.targetCurveSwitch = (radioTarget.IsChecked == true);
            FirPhaseDrawBoardControl.autoeqTargetCurveSwitch = (radioAutoEQTarget.IsChecked == true);
            FirPhaseDrawBoardControl.autoeqDesignCurveSwitch = (radioAutoEQCurve.IsChecked == true);
            FirPhaseDrawBoardControl.finalCurveSwitch = (radioFinalCurve.IsChecked == true);
            FirPhaseDrawBoardControl.update_path_display();

        }

        /// <summary>
        /// Tab handler for the four curve buttons. It clears Tag and the highlight on all four,
        /// marks the clicked one, shows its panel, sets curCurveType on both boards (0 source, 1
        /// target, 2 design, 3 final), chooses the visible curves and refreshes the data that step
        /// needs. At the end the checkboxes are set from the amplitude board's switches so they
        /// mirror the tab's choice.
        /// </summary>
        private void CurveButtonClick(object sender, RoutedEventArgs e)
        {
            ScreenButton curBtn = sender as ScreenButton;
            ScreenButton[] btnArray = new ScreenButton[] { btnSource, btnTarget, btnDesign, btnFinal };
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            for (int i = 0; i < btnArray.Length; i++)
            {
                // Tag holds the selected state as a bool: false on all four first, then true on
                // the clicked one.
                btnArray[i].Tag = false;
                btnArray[i].BtnForeVisibility = Visibility.Hidden;
            }

            curBtn.Tag = true;
            curBtn.BtnForeVisibility = Visibility.Visible;

            // Dispatch is on the control name from the XAML; a button whose name matches no case
            // is only highlighted, with no panel or curve change.
            switch (curBtn.Name)
            {
                case "btnSource":
                    {
                        SourceCurvePanel.Visibility = Visibility.Visible;
                        TargetCurvePanel.Visibility = Visibility.Hidden;
                        DesignCurvePanel.Visibility = Visibility.Hidden;
                        AFIRCurvePanel.Visibility = Visibility.Hidden;
                        FinalCurvePanel.Visibility = Visibility.Hidden;

                        FirAmpDrawBoardControl.curCurveType = 0;
                        FirPhaseDrawBoardControl.curCurveType = 0;

                        FirAmpDrawBoardControl.sourceCurveSwitch = true;
                        FirAmpDrawBoardControl.importTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.designTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.targetCurveSwitch = false;
                        FirAmpDrawBoardControl.autoeqTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.autoeqDesignCurveSwitch = false;
                        FirAmpDrawBoardControl.finalCurveSwitch = false;

                        FirPhaseDrawBoardControl.sourceCurveSwitch = true;
                        FirPhaseDrawBoardControl.importTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.designTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.targetCurveSwitch = false;
                        FirPhaseDrawBoardControl.autoeqTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.autoeqDesignCurveSwitch = false;
                        FirPhaseDrawBoardControl.finalCurveSwitch = false;

                        // Both channel branches run the same refresh; they differ only in which
                        // struct supplies the file path shown in the text box.
                        if (userstate.channel_Type == Channel_Type.In)
                        {
                            update_source_curve();
                            SourcefileText.Text = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].source_path;
                        }
                        else
                        {
                            update_source_curve();
                            SourcefileText.Text = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].source_path;
                        }
                    }
                    break;
                case "btnTarget":
                    {
                        // Loads the channel's saved bands and design settings into the board and
                        // panels first. copy_all_target_eq ends with update_target_curve, so the
                        // target already reflects these bands before the panel is shown.
                        copy_all_target_eq();

                        SourceCurvePanel.Visibility = Visibility.Hidden;
                        TargetCurvePanel.Visibility = Visibility.Visible;
                        DesignCurvePanel.Visibility = Visibility.Hidden;
                        FinalCurvePanel.Visibility = Visibility.Hidden;
                        AFIRCurvePanel.Visibility = Visibility.Hidden;

                        // Target step shows the imported curve, the band EQ sum and the combined
                        // target, and hides the source and design curves.
                        FirAmpDrawBoardControl.sourceCurveSwitch = false;
                        FirAmpDrawBoardControl.importTargetCurveSwitch = true;
                        FirAmpDrawBoardControl.designTargetCurveSwitch = true;
                        FirAmpDrawBoardControl.targetCurveSwitch = true;
                        FirAmpDrawBoardControl.autoeqTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.autoeqDesignCurveSwitch = false;
                        FirAmpDrawBoardControl.finalCurveSwitch = false;

                        FirPhaseDrawBoardControl.sourceCurveSwitch = false;
                        FirPhaseDrawBoardControl.importTargetCurveSwitch = true;
                        FirPhaseDrawBoardControl.designTargetCurveSwitch = true;
                        FirPhaseDrawBoardControl.targetCurveSwitch = true;
                        FirPhaseDrawBoardControl.autoeqTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.autoeqDesignCurveSwitch = false;
                        FirPhaseDrawBoardControl.finalCurveSwitch = false;

                        FirAmpDrawBoardControl.curCurveType = 1;
                        FirPhaseDrawBoardControl.curCurveType = 1;
                        // update_target_curve runs again here and rebuilds target_curve_data from
                        // the bands just loaded plus the imported curve.
                        if (userstate.channel_Type == Channel_Type.In)
                        {
                            update_target_curve();
                            targetFileText.Text = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_path;
                        }
                        else
                        {
                            update_target_curve();
                            targetFileText.Text = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_path;
                        }
                    }
                    break;
                case "btnDesign":
                    {
                        // Design step shows the source together with the correction target and the
                        // designed FIR response.
                        FirAmpDrawBoardControl.sourceCurveSwitch = true;
                        FirAmpDrawBoardControl.importTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.designTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.targetCurveSwitch = false;
                        FirAmpDrawBoardControl.autoeqTargetCurveSwitch = true;
                        FirAmpDrawBoardControl.autoeqDesignCurveSwitch = true;
                        FirAmpDrawBoardControl.finalCurveSwitch = false;

                        FirPhaseDrawBoardControl.sourceCurveSwitch = true;
                        FirPhaseDrawBoardControl.importTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.designTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.targetCurveSwitch = false;
                        FirPhaseDrawBoardControl.autoeqTargetCurveSwitch = true;
                        FirPhaseDrawBoardControl.autoeqDesignCurveSwitch = true;
                        FirPhaseDrawBoardControl.finalCurveSwitch = false;


                        // Restores the radio buttons from the stored mode so the tab shows the
                        // mode the next design will use; a value other than 0, 1 or 2 leaves all
                        // three radios as they were.
                        if (AutoFirViewModel.AutoFirDataModel.nFirMode == 1)
                            radioMinPhase.IsChecked = true;
                        else if (AutoFirViewModel.AutoFirDataModel.nFirMode == 0)
                            radioLinearPhase.IsChecked = true;
                        else if (AutoFirViewModel.AutoFirDataModel.nFirMode == 2)
                            radioAutoPhase.IsChecked = true;

                        FirAmpDrawBoardControl.curCurveType = 2;
                        FirPhaseDrawBoardControl.curCurveType = 2;

                        SourceCurvePanel.Visibility = Visibility.Hidden;
                        TargetCurvePanel.Visibility = Visibility.Hidden;
                        DesignCurvePanel.Visibility = Visibility.Hidden;
                        FinalCurvePanel.Visibility = Visibility.Hidden;
                        // The design tab shows AFIRCurvePanel with the FIR settings;
                        // DesignCurvePanel stays hidden.
                        AFIRCurvePanel.Visibility = Visibility.Visible;

                        // Source is refreshed before the correction target because
                        // update_autoFIR_curve subtracts import_source_data, which
                        // update_source_curve rebuilds from base data plus offset gain.
                        update_source_curve();
                        update_autoFIR_curve();
                    }
                    break;
                case "btnFinal":
                    {
                        // Final step shows the target next to the predicted result so the two can
                        // be compared on both boards.
                        FirAmpDrawBoardControl.sourceCurveSwitch = false;
                        FirAmpDrawBoardControl.importTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.designTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.targetCurveSwitch = true;
                        FirAmpDrawBoardControl.autoeqTargetCurveSwitch = false;
                        FirAmpDrawBoardControl.autoeqDesignCurveSwitch = false;
                        FirAmpDrawBoardControl.finalCurveSwitch = true;

                        FirPhaseDrawBoardControl.sourceCurveSwitch = false;
                        FirPhaseDrawBoardControl.importTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.designTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.targetCurveSwitch = true;
                        FirPhaseDrawBoardControl.autoeqTargetCurveSwitch = false;
                        FirPhaseDrawBoardControl.autoeqDesignCurveSwitch = false;
                        FirPhaseDrawBoardControl.finalCurveSwitch = true;

                        FirAmpDrawBoardControl.curCurveType = 3;
                        FirPhaseDrawBoardControl.curCurveType = 3;

                        SourceCurvePanel.Visibility = Visibility.Hidden;
                        TargetCurvePanel.Visibility = Visibility.Hidden;
                        DesignCurvePanel.Visibility = Visibility.Hidden;
                        FinalCurvePanel.Visibility = Visibility.Visible;
                        AFIRCurvePanel.Visibility = Visibility.Hidden;

                        // update_final_curve recomputes the result from the latest design and
                        // source each time this tab opens.
                        update_final_curve();
                    }
                    break;
            }

            // Mirror the amplitude board's switches into the checkboxes; the phase board was given
            // the same values in every branch.
            radioSource.IsChecked = FirAmpDrawBoardControl.sourceCurveSwitch;
            radioImportTarget.IsChecked = FirAmpDrawBoardControl.importTargetCurveSwitch;
            radioDesignTarget.IsChecked = FirAmpDrawBoardControl.designTargetCurveSwitch;
            radioTarget.IsChecked = FirAmpDrawBoardControl.targetCurveSwitch;
            radioAutoEQTarget.IsChecked = FirAmpDrawBoardControl.autoeqTargetCurveSwitch;
            radioAutoEQCurve.IsChecked = FirAmpDrawBoardControl.autoeqDesignCurveSwitch;
            radioFinalCurve.IsChecked = FirAmpDrawBoardControl.finalCurveSwitch;

            // The refresh methods called in each branch already redraw both boards with the new
            // switches; this call redraws the amplitude board once more after the checkbox sync.
            FirAmpDrawBoardControl.update_path_display();

        }

        /// <summary>
        /// Handles the two file imports and the target export. Imports read a text file of numeric
        /// rows, keep the first three columns as frequency, level and phase, interpolate them onto
        /// the board grid and update the curve. The export writes the combined target back out in
        /// the same row format.
        /// </summary>
        private void btnImportCurve_Click(object sender, RoutedEventArgs e)
        {
            ScreenButton curBtn = sender as ScreenButton;
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            switch (curBtn.Name)
            {
                case "btnSourceOpenFile":
                    {
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Multiselect = false;
                        ofd.InitialDirectory = @"C:\Users\drabefen\Desktop";
                        ofd.Title = "请选择要打开的传递函数文件";
                        ofd.Filter = "AutoEQ参数|*.txt";
                        ofd.ShowDialog();
                        string file_path = ofd.FileName;
                        // A cancelled dialog leaves FileName empty, which ends the handler before
                        // any buffer is touched.
                        if (file_path == "")
                        {
                            return;
                        }
                        //从现有文件中读取传递函数

                        string[] read_txt = File.ReadAllLines(file_path);
                        // Prepares the read buffers for this import before rows are counted into
                        // them; the first argument is 0 here and 1 in the target import, with the
                        // file's line count as the second.
                        int read_txt_len = 0;
                        StructUserData.stAutoFirData.init_read_spectxt_space(0, read_txt.Length);
                        for (int i = 0; i < read_txt.Length; i++)
                        {
                            string parseText = read_txt[i];
                            char[] ch = { '\t' };
                            char[] c2 = { ' ' };
                            string[] parses1 = parseText.Split(ch, StringSplitOptions.RemoveEmptyEntries);
                            string[] parses2 = parseText.Split(c2, StringSplitOptions.RemoveEmptyEntries);
                            string[] parse_readtxt;
                            // Each line is split on tabs and on spaces and whichever gives more
                            // pieces wins. Example: "100\t-3.5\t12" yields three pieces by tab and
                            // one by space, so the tab split is used; "100 -3.5 12" goes the other
                            // way. A line mixing both separators leaves a piece that still
                            // contains the other separator, which fails the numeric check, so that
                            // line is dropped.
                            if (parses2.Length > parses1.Length)
                            {
                                parse_readtxt = parses2;
                            }
                            else
                            {
                                parse_readtxt = parses1;
                            }
                            // flag stays 1 only if every piece parses as an int or a double under
                            // the current culture; any text, such as a header line "Freq SPL
                            // Phase", clears it and the whole line is skipped.
                            byte flag = 1;

                            for (int j = 0; j < parse_readtxt.Length; j++)
                            {
                                string parse = parse_readtxt[j];
                                bool flag_xx = int.TryParse(parse, out int xx);
                                bool flag_db1 = double.TryParse(parse, out double db1);
                                // Either parse succeeding accepts the piece; a single failed piece
                                // rejects the line.
                                if (flag_xx | flag_db1)
                                {

                                }
                                else
                                {
                                    flag = 0;
                                }
                            }

                            // Rows need more than two numeric columns; a two-column row with only
                            // frequency and level is skipped entirely, and columns after the third
                            // are ignored.
                            if (flag == 1 && parse_readtxt.Length > 2)
                            {
                                for (int j = 0; j < parse_readtxt.Length; j++)
                                {
                                    string tmp_parse = parse_readtxt[j];
                                    if (parse_readtxt[j].Contains("E") || parse_readtxt[j].Contains("e"))
                                    {
                                        decimal value = decimal.Parse(parse_readtxt[j], System.Globalization.NumberStyles.Float);
                                        tmp_parse = value.ToString();
                                    }

                                    if (userstate.channel_Type == Channel_Type.In)
                                    {
                                        // len is the next free slot, so each accepted row writes
                                        // freq, Spec and phase at the same index; len is advanced
                                        // once after the row.
                                        read_txt_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len;
                                        if (j == 0)
                                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.freq[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 1)
                                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.Spec[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 2)
                                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.phase[read_txt_len] = Convert.ToDouble(tmp_parse);
                                    }
                                    else
                                    {
                                        read_txt_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len;
                                        if (j == 0)
                                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.freq[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 1)
                                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.Spec[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 2)
                                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.phase[read_txt_len] = Convert.ToDouble(tmp_parse);
                                    }
                                }
                                // One increment per accepted row keeps freq, Spec and phase
                                // aligned by index.
                                if (userstate.channel_Type == Channel_Type.In)
                                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len++;
                                else
                                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len++;

                            }
                        }

                        if (userstate.channel_Type == Channel_Type.In)
                            read_txt_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len;
                        else
                            read_txt_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len;

                        // At least three accepted rows are needed, and the count may not exceed
                        // the file's line count. With fewer rows the parsed points stay in the
                        // read buffers but no curve, offset or path is changed.
                        if (read_txt_len > 2 && read_txt_len <= read_txt.Length)
                        {
                            // The file's points are interpolated onto the board grid of lineWidth
                            // points: the level into base_source_data on the amplitude board's
                            // grid and the phase into base_phase_source_data on the phase board's
                            // grid. Base data are kept without offset so the offset gain can later
                            // be reapplied from them.
                            if (userstate.channel_Type == Channel_Type.In)
                            {
                                //程序中有2000多个频点，在这里要进行一个插值
                                MyMethod.spec_interpolation(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.freq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.Spec, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len,
                                                                             FirAmpDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data, FirAmpDrawBoardControl.picDate.lineWidth);

                                // The phase uses the phase board's grid; both boards were built
                                // with the same settings.
                                MyMethod.spec_interpolation(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.freq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.phase, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len,
                                                                             FirPhaseDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_phase_source_data, FirPhaseDrawBoardControl.picDate.lineWidth);

                                // A new source resets the offset gain to 0 in the channel data and
                                // in the view model. The offset command's CanExecuteFunc is
                                // switched off while the model value is written and back on after
                                // it; the same wrapper surrounds every programmatic write to a
                                // command-backed value in this class.
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].OffsetGain = 0;
                                AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                                AutoFirViewModel.AutoFirDataModel.OffsetGain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                                AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };

                                // Draws the base curves; with the offset now 0 they equal what
                                // update_source_curve would build.
                                update_basesource_curve();

                                // The path is stored only after a successful parse, so a rejected
                                // file keeps the previous path in the channel data and in the text
                                // box.
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].source_path = file_path;

                                SourcefileText.Text = file_path;
                            }
                            else
                            {
                                //程序中有2000多个频点，在这里要进行一个插值
                                MyMethod.spec_interpolation(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.freq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.Spec, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len,
                                                                             FirAmpDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data, FirAmpDrawBoardControl.picDate.lineWidth);

                                MyMethod.spec_interpolation(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.freq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.phase, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readSourceSpecData.len,
                                                                             FirPhaseDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_phase_source_data, FirPhaseDrawBoardControl.picDate.lineWidth);

                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].OffsetGain = 0;
                                AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                                AutoFirViewModel.AutoFirDataModel.OffsetGain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                                AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };

                                update_basesource_curve();

                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].source_path = file_path;

                                SourcefileText.Text = file_path;
                            }
                        }


                    }
                    break;
                case "btnTargetOpenFile":
                    {
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Multiselect = false;
                        ofd.InitialDirectory = @"C:\Users\drabefen\Desktop";
                        ofd.Title = "请选择要打开的传递函数文件";
                        ofd.Filter = "AutoEQ参数|*.txt";
                        ofd.ShowDialog();
                        string file_path = ofd.FileName;
                        if (file_path == "")
                        {
                            return;
                        }
                        //从文件中读取传递函数
                        string[] read_txt = File.ReadAllLines(file_path);
                        int read_txt_len = 0;
                        // Same parser as the source import, but rows go into readTargetSpecData
                        // and only the level column is interpolated, into import_target_data. The
                        // phase column is read, but update_target_curve zeroes the target phase
                        // buffers anyway.
                        StructUserData.stAutoFirData.init_read_spectxt_space(1, read_txt.Length);
                        for (int i = 0; i < read_txt.Length; i++)
                        {
                            string parseText = read_txt[i];
                            char[] ch = { '\t' };
                            char[] c2 = { ' ' };
                            string[] parses1 = parseText.Split(ch, StringSplitOptions.RemoveEmptyEntries);
                            string[] parses2 = parseText.Split(c2, StringSplitOptions.RemoveEmptyEntries);
                            string[] parse_readtxt;
                            if (parses2.Length > parses1.Length)
                            {
                                parse_readtxt = parses2;
                            }
                            else
                            {
                                parse_readtxt = parses1;
                            }
                            byte flag = 1;

                            for (int j = 0; j < parse_readtxt.Length; j++)
                            {
                                string parse = parse_readtxt[j];
                                bool flag_xx = int.TryParse(parse, out int xx);
                                bool flag_db1 = double.TryParse(parse, out double db1);
                                if (flag_xx | flag_db1)
                                {

                                }
                                else
                                {
                                    flag = 0;
                                }
                            }

                            if (flag == 1 && parse_readtxt.Length > 2)
                            {
                                for (int j = 0; j < parse_readtxt.Length; j++)
                                {
                                    string tmp_parse = parse_readtxt[j];
                                    if (parse_readtxt[j].Contains("E") || parse_readtxt[j].Contains("e"))
                                    {
                                        decimal value = decimal.Parse(parse_readtxt[j], System.Globalization.NumberStyles.Float);
                                        tmp_parse = value.ToString();
                                    }

                                    if (userstate.channel_Type == Channel_Type.In)
                                    {
                                        read_txt_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len;
                                        if (j == 0)
                                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.freq[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 1)
                                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.Spec[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 2)
                                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.phase[read_txt_len] = Convert.ToDouble(tmp_parse);
                                    }
                                    else
                                    {
                                        read_txt_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len;
                                        if (j == 0)
                                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.freq[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 1)
                                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.Spec[read_txt_len] = Convert.ToDouble(tmp_parse);
                                        if (j == 2)
                                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.phase[read_txt_len] = Convert.ToDouble(tmp_parse);
                                    }
                                }
                                if (userstate.channel_Type == Channel_Type.In)
                                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len++;
                                else
                                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len++;

                            }
                        }

                        if (userstate.channel_Type == Channel_Type.In)
                            read_txt_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len;
                        else
                            read_txt_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len;

                        if (read_txt_len > 2 && read_txt_len <= read_txt.Length)
                        {
                            if (userstate.channel_Type == Channel_Type.In)
                            {
                                //程序中有2000多个频点，在这里要进行一个插值
                                MyMethod.spec_interpolation(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.freq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.Spec, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len,
                                                             FirAmpDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_target_data, FirAmpDrawBoardControl.picDate.lineWidth);

                                // update_target_curve adds the band EQ to the new import, so the
                                // drawn target is import_target_data plus design_target_data.
                                update_target_curve();
                                // As with the source, the path is stored only after a successful
                                // parse.
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_path = file_path;
                                targetFileText.Text = file_path;
                            }
                            else
                            {
                                //程序中有2000多个频点，在这里要进行一个插值
                                MyMethod.spec_interpolation(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.freq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.Spec, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].readTargetSpecData.len,
                                                             FirAmpDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_target_data, FirAmpDrawBoardControl.picDate.lineWidth);

                                update_target_curve();
                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_path = file_path;
                                targetFileText.Text = file_path;
                            }
                        }
                    }
                    break;
                case "btnExportTarget":
                    {
                        // Exports the combined target: one row per grid point, with the frequency
                        // from picDate.wholeFreq, the level from target_curve_data and a phase of
                        // 0, tab-separated. Each row has three numeric columns, so the imports
                        // above accept the file again.
                        AudioSystem.Windows.MainWindow curMainPage = Window.GetWindow(this) as AudioSystem.Windows.MainWindow;

                        SaveFileDialog sfd_ExportTarget = new SaveFileDialog();
                        // Dialog title and filter text come from application resources.
                        string fileTitle_ExportTarget = (string)this.TryFindResource("txtExportAeqTarget");
                        sfd_ExportTarget.Title = fileTitle_ExportTarget;
                        sfd_ExportTarget.InitialDirectory = @"C:\Users\drabefen\Desktop";
                        string filterLabel_ExportTarget = (string)this.TryFindResource("txtfileTypeAeqTarget");
                        sfd_ExportTarget.Filter = filterLabel_ExportTarget + "|*.txt";
                        // The main window's borderScreen is shown while the dialog is open and
                        // hidden afterwards, whether or not a file was chosen.
                        curMainPage.borderScreen.Visibility = Visibility.Visible;
                        sfd_ExportTarget.ShowDialog();
                        curMainPage.borderScreen.Visibility = Visibility.Hidden;

                        string filePath = sfd_ExportTarget.FileName;

                        if (filePath == "")
                        {
                            return;
                        }
                        if (userstate.channel_Type == Channel_Type.In)
                        {
                            // The row count follows target_curve_data, and picDate.wholeFreq is
                            // read with the same index, so both arrays have to be of equal length.
                            int wholeFreqLen = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data.Length;
                            string[] exportTargetDataString = new string[wholeFreqLen];
                            for (int i = 0; i < wholeFreqLen; i++)
                            {
                                double tmp_freq = FirAmpDrawBoardControl.picDate.wholeFreq[i];
                                double tmp_spec = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i];
                                double tmp_phase = 0;
                                // Values go through decimal before formatting with "G", which
                                // writes them without an exponent for ordinary magnitudes; for
                                // example a frequency of 1000.0 and a level of -2.5 give
                                // "1000\t-2.5\t0".
                                string exportTargetDataBuff = ((decimal)tmp_freq).ToString("G") + "\t" + ((decimal)tmp_spec).ToString("G") + "\t" + ((decimal)tmp_phase).ToString("G");
                                exportTargetDataString[i] = exportTargetDataBuff;
                            }
                            // File.WriteAllLines replaces an existing file of the same name.
                            File.WriteAllLines(filePath, exportTargetDataString);

                        }
                        else
                        {
                            int wholeFreqLen = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data.Length;
                            string[] exportTargetDataString = new string[wholeFreqLen];
                            for (int i =0;i<wholeFreqLen;i++)
                            {
                                double tmp_freq = FirAmpDrawBoardControl.picDate.wholeFreq[i];
                                double tmp_spec = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i];
                                double tmp_phase = 0;
                                string exportTargetDataBuff = ((decimal)tmp_freq).ToString("G") + "\t" + ((decimal)tmp_spec).ToString("G") + "\t" + ((decimal)tmp_phase).ToString("G");
                                exportTargetDataString[i] = exportTargetDataBuff;
                            }
                            File.WriteAllLines(filePath, exportTargetDataString);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void scrollViewer_ScrollChanged(object sender, RoutedEventArgs e)
        {

        }

        private void UserNumericUpDownControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the source, clears the imported target, or resets all bands, depending on the
        /// button.
        /// </summary>
        private void btnClearCurve_Click(object sender, RoutedEventArgs e)
        {
            ScreenButton curBtn = sender as ScreenButton;
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            switch (curBtn.Name)
            {
                case "btnSourceClear":
                    {
                        if (userstate.channel_Type == Channel_Type.In)
                        {
                            // Clearing the source zeroes both the offset-applied and the base
                            // level buffers over the whole grid.
                            for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                            {
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] = 0;
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data[i] = 0;
                            }
                            // Offset gain goes back to 0 in both the channel data and the view
                            // model, using the same command wrapper as the import.
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].OffsetGain = 0;
                            AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                            AutoFirViewModel.AutoFirDataModel.OffsetGain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                            AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };

                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].source_path = "";
                        }
                        else
                        {
                            for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                            {
                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] = 0;
                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data[i] = 0;
                            }
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].OffsetGain = 0;
                            AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                            AutoFirViewModel.AutoFirDataModel.OffsetGain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                            AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };

                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].source_path = "";
                        }

                        // update_source_curve rebuilds import_source_data from the zeroed base, so
                        // the drawn source becomes a flat 0 dB line.
                        update_source_curve();
                        SourcefileText.Text = "";

                    }
                    break;

                case "btnInTargetClear":
                    {
                        if (userstate.channel_Type == Channel_Type.In)
                        {
                            // Zeroes the imported target and its phase; update_target_curve then
                            // rebuilds the target from the bands alone, so any band EQ stays
                            // visible.
                            for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                            {
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_target_data[i] = 0;
                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_target_data[i] = 0;
                            }
                            update_target_curve();
                            targetFileText.Text = "";
                            StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_path = "";
                        }
                        else
                        {
                            for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                            {
                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_target_data[i] = 0;
                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_target_data[i] = 0;
                            }
                            update_target_curve();
                            targetFileText.Text = "";
                            StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_path = "";
                        }
                        
                    }
                    break;
                // Reset returns every band to its default frequency, 0 dB, Q 2 and disabled; see
                // clear_target_eq_curve.
                case "btnTargetReset":
                    {
                        clear_target_eq_curve();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Action buttons of the design and final panels. Each long action runs on a background
        /// thread while a modal progress window blocks this handler; when the window closes, the
        /// thread is aborted if it is still running and the screen is refreshed.
        /// </summary>
        private void btnOperation_Click(object sender, RoutedEventArgs e)
        {

            ScreenButton curBtn = sender as ScreenButton;
            User_State userState = new User_State(DataCollection.GetInstance().systemSate);

            switch (curBtn.Name)
            {
                case "btnFindFreq":
                    return;
                case "btnDefaultFreq":
                    // Rebuilds the correction target from the current range and gain settings
                    // without designing a new filter.
                    update_autoFIR_curve();
                    return;
                case "btnAutoFirCalc":
                    {
                        var curMainPage = Window.GetWindow(this) as MainWindow;
                        ProgressBarWindow progressbar = new ProgressBarWindow("Wait");
                        // DelayTime is 15 for the design step and 10 for the apply step.
                        progressbar.DelayTime = 15;
                        progressbar.Owner = curMainPage;
                        progressbar.WindowStartupLocation = WindowStartupLocation.Manual;

                        // Centres the progress window on the point one fifth across the main
                        // window and 160 units below its top; for example a main window at Left 0
                        // with ActualWidth 1600 and a 400-wide progress window gives Left 320 -
                        // 200 = 120.
                        progressbar.Left = curMainPage.Left + curMainPage.ActualWidth / 5 - progressbar.Width / 2;
                        progressbar.Top = curMainPage.Top + 160;
                        // The coefficient buffer is sized from nFirTaps as read at click time; the
                        // worker fills it, and its loops read nFirTaps again, so the tap count
                        // must not change while the design runs.
                        double[] dFirCoefs = new double[AutoFirViewModel.AutoFirDataModel.nFirTaps];
                        // Worker body: designs the FIR from the channel's correction target,
                        // stores the coefficients in DesignFIRCoefs, and evaluates the filter's
                        // own level and phase on the grid into autoFIR_design_data and
                        // autoFIR_phase_design_data. The design and evaluation use a fixed 96000
                        // Hz rate.
                        Thread th_judgeproject = new Thread(new ThreadStart(() =>
                        {
                            if (userState.channel_Type == Channel_Type.In)
                            {
                                // AutoFirDesign takes the grid frequencies, the level and phase
                                // targets built by update_autoFIR_curve, the point count, tap
                                // count, rate and nFirMode, and fills dFirCoefs.
                                MyMethod.AutoFirDesign(FirAmpDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userState.channel_ID].autoFIR_target_data, StructUserData.stAutoFirData.stInAutoFIRParam[(int)userState.channel_ID].autoFIR_phase_target_data,
                                                       FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps, 96000, AutoFirViewModel.AutoFirDataModel.nFirMode, dFirCoefs);

                                // Only the first nFirTaps entries of DesignFIRCoefs are written;
                                // entries beyond keep their earlier values.
                                for (int i = 0; i < AutoFirViewModel.AutoFirDataModel.nFirTaps; i++)
                                {
                                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i] = dFirCoefs[i];
                                }

                                // InitFirWeight is called with the grid and tap count before
                                // FIRCoefs_Spec_Draw and FIRCoefs_Phase_Draw evaluate the new
                                // coefficients on the same lineWidth points; the output branch
                                // keeps the same order.
                                MyMethod.InitFirWeight(FirAmpDrawBoardControl.picDate.wholeFreq, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps, 96000);
                                float[] FirSpec = new float[FirAmpDrawBoardControl.picDate.lineWidth];
                                float[] FirPhase = new float[FirAmpDrawBoardControl.picDate.lineWidth];

                                // FirSpec and FirPhase are float buffers of lineWidth points, one
                                // value per grid frequency.
                                MyMethod.FIRCoefs_Spec_Draw(FirSpec, dFirCoefs, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps);
                                MyMethod.FIRCoefs_Phase_Draw(FirPhase, FirAmpDrawBoardControl.picDate.wholeFreq, dFirCoefs, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps);

                                for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                                {
                                    // The input branch stores the phase from FIRCoefs_Phase_Draw
                                    // unchanged, while the output branch below removes a delay and
                                    // converts it to wrapped degrees.
                                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userState.channel_ID].autoFIR_design_data[i] = FirSpec[i];
                                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userState.channel_ID].autoFIR_phase_design_data[i] = FirPhase[i];

                                }
                            }
                            else
                            {
                                MyMethod.AutoFirDesign(FirAmpDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].autoFIR_target_data, StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].autoFIR_phase_target_data,
                                                       FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps, 96000, AutoFirViewModel.AutoFirDataModel.nFirMode, dFirCoefs);

                                MyMethod.InitFirWeight(FirAmpDrawBoardControl.picDate.wholeFreq, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps, 96000);
                                float[] FirSpec = new float[FirAmpDrawBoardControl.picDate.lineWidth];
                                float[] FirPhase = new float[FirAmpDrawBoardControl.picDate.lineWidth];

                                MyMethod.FIRCoefs_Spec_Draw(FirSpec, dFirCoefs, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps);
                                MyMethod.FIRCoefs_Phase_Draw(FirPhase, FirAmpDrawBoardControl.picDate.wholeFreq, dFirCoefs, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps);

                                for (int i = 0; i < AutoFirViewModel.AutoFirDataModel.nFirTaps; i++)
                                {
                                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i] = dFirCoefs[i];
                                }

                                double[] dFreq = new double[FirAmpDrawBoardControl.picDate.lineWidth];
                                double[] dArg = new double[FirAmpDrawBoardControl.picDate.lineWidth];
                                for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                                {
                                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].autoFIR_design_data[i] = FirSpec[i];
                                    // dFreq is the grid frequency as a normalised angular
                                    // frequency at 96000 Hz, f * 2π / 96000: 1000 Hz gives about
                                    // 0.0654 rad per sample and 48000 Hz gives π.
                                    dFreq[i] = FirAmpDrawBoardControl.picDate.wholeFreq[i] * 2 * Math.PI / 96000;//对频率点增加弧度
                                    dArg[i] = FirPhase[i];
                                }
                                //给出滤波法纯相位数据
                                double dDelay = 0.0;
                                // The delay depends on nFirMode: the first check sets half the tap
                                // count for linear phase, then the second sets 0 for minimum phase
                                // and half the tap count for every other mode, so modes 0 and 2
                                // both end with nFirTaps / 2. The division is on ints before
                                // widening, so 512 taps give 256 and 511 would give 255.
                                if (AutoFirViewModel.AutoFirDataModel.nFirMode == 0)
                                {
                                    //线性相位
                                    dDelay = AutoFirViewModel.AutoFirDataModel.nFirTaps / 2;
                                }

                                //最小相位滤波
                                if (AutoFirViewModel.AutoFirDataModel.nFirMode == 1)
                                {
                                    dDelay = 0.0;
                                }
                                else
                                {
                                    dDelay = AutoFirViewModel.AutoFirDataModel.nFirTaps / 2;
                                }
                                // With a delay of 0 (minimum phase) the phase is used as
                                // evaluated; otherwise get_pure_phase adjusts dArg from the radian
                                // frequencies, tap count and delay.
                                if (dDelay != 0.0)
                                    MyMethod.get_pure_phase(dArg, dFreq, FirAmpDrawBoardControl.picDate.lineWidth, AutoFirViewModel.AutoFirDataModel.nFirTaps, dDelay);

                                for (int i = 0; i < FirAmpDrawBoardControl.picDate.lineWidth; i++)
                                {
                                    // Converts each phase to degrees after subtracting π/2 and
                                    // folds it once into -180..180. Example: dArg 0 gives -90;
                                    // dArg -π gives -270, which becomes 90.
                                    double dValue = 180 * (dArg[i] - (Math.PI / 2)) / Math.PI;
                                    if (dValue < -180)
                                        dValue += 360;
                                    if (dValue > 180)
                                        dValue -= 360;


                                    // These wrapped degree values are the design phase that
                                    // update_autoFIR_curve draws and update_final_curve adds to
                                    // the source phase.
                                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].autoFIR_phase_design_data[i] = dValue;
                                }

                            }
                        }
                        ));
                        // A background thread does not keep the process alive on exit.
                        th_judgeproject.IsBackground = true;
                        th_judgeproject.Start();

                        // ShowDialog blocks this handler until the progress window closes; only
                        // then is the worker checked and the curve redrawn.
                        curMainPage.borderScreen.Visibility = Visibility.Visible;
                        progressbar.ShowDialog();
                        curMainPage.borderScreen.Visibility = Visibility.Hidden;

                        // Any worker state other than Aborted: wait for the worker once the progress
                        // window has closed.
                        if (th_judgeproject != null)
                            if (th_judgeproject.ThreadState != ThreadState.Aborted)
                            {
                                th_judgeproject.Join();
                            };
                    }
                    // Redraws the correction target together with the designed response from the
                    // buffers the worker filled.
                    update_autoFIR_curve();
                    return;
                // Writes coefficients into the device data model of the current project, sends
                // them to the device for some project versions, and then calls sendAutoEqToMcu
                // with whatever fircoefs the worker set.
                case "btnFinalApply":
                    {
                        var curMainPage = Window.GetWindow(this) as MainWindow;
                        ProgressBarWindow progressbar = new ProgressBarWindow("Wait");
                        // Same modal wait as the design step, with DelayTime 10.
                        progressbar.DelayTime = 10;
                        progressbar.Owner = curMainPage;
                        progressbar.WindowStartupLocation = WindowStartupLocation.Manual;

                        progressbar.Left = curMainPage.Left + curMainPage.ActualWidth / 5 - progressbar.Width / 2;
                        progressbar.Top = curMainPage.Top + 160;
                        // Stays null unless the worker reaches a project-version branch;
                        // sendAutoEqToMcu does nothing with null, so an input channel or an
                        // unmatched version ends without changing the output FIR section.
                        double[] fircoefs = null;
                        Thread th_judgeproject = new Thread(new ThreadStart(() =>
                        {
                            // Both channel sides send with dataFrame_Type OutFirCoefs;
                            // Project_Version selects which device struct family holds the
                            // channel's coefficients.
                            userState.readAndWrite_Type = ReadAndWrite_Type.Write;
                            if (userState.channel_Type == Channel_Type.In)
                            {
                                userState.dataFrame_Type = DataFrame_Type.OutFirCoefs;

                                if (DataCollection.Project_Version == 0)
                                {
                                    // Each branch copies the channel's 512 stored coefficients
                                    // into fircoefs as doubles and writes them back narrowed to
                                    // float, so fircoefs ends up holding the struct's current
                                    // coefficients.
                                    StructFIRCoefs0408A tmp_stFIRCoefs = StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    // fircoefs is sized 512 regardless of the designed tap count.
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    // The struct is assigned back into the channel's slot,
                                    // completing the read-modify-write.
                                    StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 1 || DataCollection.Project_Version == 2 || DataCollection.Project_Version == 3 || DataCollection.Project_Version == 4)
                                {

                                }
                                else if (DataCollection.Project_Version == 5)
                                {
                                    StructFIRCoefs0408B tmp_stFIRCoefs = StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 6)
                                {
                                    StructFIRCoefs0408C tmp_stFIRCoefs = StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    // Versions 6, 7, 9 and 10 also queue a frame with the struct;
                                    // the wait event is reset right after and waited on for at
                                    // most 100 ms, so the worker continues after that time even
                                    // without a signal.
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                                else if (DataCollection.Project_Version == 7)
                                {
                                    StructFIRCoefs0408X tmp_stFIRCoefs = StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                                else if (DataCollection.Project_Version == 8)
                                {
                                    // Version 8 updates the struct without sending a frame, as
                                    // versions 0 and 5 do on this side.
                                    StructFIRCoefs0404M tmp_stFIRCoefs = StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 9)
                                {
                                    StructFIRCoefs0408M tmp_stFIRCoefs = StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                                else if (DataCollection.Project_Version == 10)
                                {
                                    StructFIRCoefs0408N tmp_stFIRCoefs = StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                            }
                            else
                            {
                                // Output side: versions 0 to 3 round-trip the coefficients already
                                // in the struct, while versions 4 to 10 first overwrite them with
                                // the channel's DesignFIRCoefs converted to float, so the newly
                                // designed filter is what the struct and fircoefs end up holding.
                                userState.dataFrame_Type = DataFrame_Type.OutFirCoefs;
                                //DA0408A
                                if (DataCollection.Project_Version == 0)
                                {
                                    StructFIRCoefs0408A tmp_stFIRCoefs = StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 1)
                                {
                                    StructFIRCoefs0408 tmp_stFIRCoefs = StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 2)
                                {
                                    // Versions 2, 3 and 4 use structs whose arrays are named
                                    // stFIRCoefs rather than stOutFIRCoefs.
                                    StructFIRCoefs0206 tmp_stFIRCoefs = StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 3)
                                {
                                    StructFIRCoefs0408F tmp_stFIRCoefs = StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }
                                    StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 4)
                                {
                                    for (int i = 0; i < 512; i++)
                                    {
                                        // Convert.ToSingle narrows each designed coefficient to
                                        // float; all 512 slots are read, so DesignFIRCoefs must
                                        // have at least 512 entries even when fewer taps were
                                        // designed.
                                        StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0206F tmp_stFIRCoefs = StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 5)
                                {

                                    // Same order as version 4: design coefficients into the struct
                                    // first, then the round-trip and the store.
                                    for (int i = 0; i < 512; i++)
                                    {
                                        StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0408B tmp_stFIRCoefs = StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 6)
                                {
                                    for (int i = 0; i < 512; i++)
                                    {
                                        StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0408C tmp_stFIRCoefs = StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    // Output frames follow the same send-then-wait pattern as the
                                    // input side for versions 6, 7, 9 and 10.
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                                else if (DataCollection.Project_Version == 7)
                                {
                                    for (int i = 0; i < 512; i++)
                                    {
                                        StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0408X tmp_stFIRCoefs = StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                                else if (DataCollection.Project_Version == 8)
                                {
                                    for (int i = 0; i < 512; i++)
                                    {
                                        StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0404M tmp_stFIRCoefs = StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                }
                                else if (DataCollection.Project_Version == 9)
                                {
                                    for (int i = 0; i < 512; i++)
                                    {
                                        StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0408M tmp_stFIRCoefs = StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }
                                else if (DataCollection.Project_Version == 10)
                                {
                                    for (int i = 0; i < 512; i++)
                                    {
                                        StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID].firCoefs[i] = Convert.ToSingle(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userState.channel_ID].DesignFIRCoefs[i]);
                                    }

                                    StructFIRCoefs0408N tmp_stFIRCoefs = StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID];
                                    fircoefs = new double[512];

                                    for (int i = 0; i < 512; i++)
                                    {
                                        fircoefs[i] = tmp_stFIRCoefs.firCoefs[i];
                                    }

                                    for (int i = 0; i < 512; i++)
                                    {
                                        tmp_stFIRCoefs.firCoefs[i] = (float)fircoefs[i];
                                    }

                                    StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[(int)DataCollection.GetInstance().systemSate.channel_ID] = tmp_stFIRCoefs;
                                    SendQueue.SendFrame(tmp_stFIRCoefs, userState);
                                    WirteFIRCoefs.waitEvent.Reset();
                                    WirteFIRCoefs.waitEvent.WaitOne(100);
                                }

                            }

                        }));
                        th_judgeproject.IsBackground = true;
                        th_judgeproject.Start();

                        curMainPage.borderScreen.Visibility = Visibility.Visible;
                        progressbar.ShowDialog();
                        curMainPage.borderScreen.Visibility = Visibility.Hidden;

                        if (th_judgeproject != null)
                            if (th_judgeproject.ThreadState != ThreadState.Aborted)
                            {
                                th_judgeproject.Join();
                            };

                        // Runs after the worker has finished or been aborted, so fircoefs is read
                        // only once the progress window has closed.
                        sendAutoEqToMcu(fircoefs);
                    }
                    return;
                default:
                    break;
            }
        }

        /// <summary>
        /// Switches the output FIR section to the designed filter. Only output channels with
        /// non-null fircoefs do anything, and the coefficient values are not read here. It finds
        /// the OutputPage inside the main window's OutputContent frame, builds the crossover
        /// control when none is loaded or VersionChange is 1, then writes the FIR type (5, coefficients
        /// only) and enable settings, sends the FIR module and refreshes the FIR control.
        /// </summary>
        public void sendAutoEqToMcu(double[] fircoefs)
        {
            AudioSystem.Windows.MainWindow curMainPage = Window.GetWindow(this) as AudioSystem.Windows.MainWindow;
            User_State curUser = new User_State(DataCollection.GetInstance().systemSate);
            if (curUser.channel_Type == Channel_Type.In)
            {

            }
            else
            {
                if (fircoefs != null)
                {
                    // The pattern match ends the method quietly when the frame holds some other
                    // page.
                    if ((curMainPage.OutputContent.Content as Frame).Content is OutputPage pageContent)
                    {
                        if (pageContent.XoverContent.Content == null || DataCollection.VersionChange == 1)
                        {
                            List<string> strlist_FIRTaps = null;
                            // Window names offered by the crossover control. The tap lists below
                            // are 256 and 512 for most versions, 256, 512 and 1024 for version 1,
                            // and 512 only for versions 2 to 4.
                            List<string> strlist_FIRWindows = new List<string> { "KAISER", "HANNING", "HAMMING", "BLACKMAN", "FLATTOP", "BLACKMAN_HARRIS", "BLACKMAN_NUTTALL", "NUTTALL", "KAISER_BESSEL", "TRAPEZOID", "GAUSS", "SINE" };

                            if (DataCollection.Project_Version == 0)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }
                            else if (DataCollection.Project_Version == 1)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512", "1024" };
                            }
                            else if (DataCollection.Project_Version == 2)
                            {
                                strlist_FIRTaps = new List<string> { "512" };
                            }
                            else if (DataCollection.Project_Version == 3)
                            {
                                strlist_FIRTaps = new List<string> { "512" };
                            }
                            else if (DataCollection.Project_Version == 4)
                            {
                                strlist_FIRTaps = new List<string> { "512" };
                            }
                            else if (DataCollection.Project_Version == 5)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }
                            else if (DataCollection.Project_Version == 6)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }
                            else if (DataCollection.Project_Version == 7)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }
                            else if (DataCollection.Project_Version == 8)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }
                            else if (DataCollection.Project_Version == 9)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }
                            else if (DataCollection.Project_Version == 10)
                            {
                                strlist_FIRTaps = new List<string> { "256", "512" };
                            }

                            // VersionChange is cleared as soon as the rebuild is decided, so later
                            // calls reuse the control until it is set to 1 again.
                            DataCollection.VersionChange = 0;

                            // An unmatched Project_Version leaves strlist_FIRTaps null and ends
                            // the method before any FIR setting is written.
                            if (strlist_FIRTaps == null)
                                return;
                            // The new control replaces XoverContent, which gives the FIR control
                            // reached below something to resolve to.
                            OutXoverControl outXuoverControl = new OutXoverControl(20000, 10, 48, 6, strlist_FIRTaps, strlist_FIRWindows, 120, 21);
                            pageContent.XoverContent.Content = outXuoverControl;
                        }

                        // Writes FIRWindow as 5 and FIREnable as true through handleFIRData for
                        // the current output channel; module_ID and data_ID select each setting.
                        curUser.readAndWrite_Type = ReadAndWrite_Type.Write;
                        curUser.module_ID = (byte)Module_ID.OutXoverDelay;
                        curUser.data_ID = (byte)OutXoverDelay.FIRWindow;
                        DataCollection.GetInstance().handleFIRData.Data_handle(curUser, 5);


                        // After this write, the FIR control found through OutputContent,
                        // XoverContent and FIRContent gets its drawing and model enable flags set
                        // and FirType 5, then ChangeEnableEvent and ChangeFIRDrawEvent refresh it;
                        // the cast chain expects an OutXoverControl holding a FIRControl.
                        curUser.data_ID = (byte)OutXoverDelay.FIREnable;
                        DataCollection.GetInstance().handleFIRData.Data_handle(curUser, true);

                        // The FIR panel's module write (OutputPage.FIRSendValue): the channel's FIR module, so the
                        // device switches to the applied coefficients.
                        curUser.dataFrame_Type = DataFrame_Type.Table;
                        StructFIR firModule = DataCollection.Project_Version switch
                        {
                            0 => StructUserData.stuDA0408AData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            1 => StructUserData.stuDA0408Data.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            2 => StructUserData.stuDA0206Data.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            3 => StructUserData.stuDA0408FData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            4 => StructUserData.stuDA0206FData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            5 => StructUserData.stuDA0408BData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            6 => StructUserData.stuDA0408CData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            7 => StructUserData.stuDA0408XData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            8 => StructUserData.stuDA0404MData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            9 => StructUserData.stuDA0408MData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                            _ => StructUserData.stuDA0408NData.structUserData.stOutChParam[curUser.channel_ID].stFIR,
                        };
                        SendQueue.SendFrame(firModule, curUser);
                        WriteModuleId.waitEvent.Reset();
                        WriteModuleId.waitEvent.WaitOne(50);

                        ((((curMainPage.OutputContent.Content as Frame).Content as OutputPage).XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).firDrawBoard.fIRData.EnableSwitch = true;
                        ((((curMainPage.OutputContent.Content as Frame).Content as OutputPage).XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.FIRDataModel.EnableSwitch = true;
                        ((((curMainPage.OutputContent.Content as Frame).Content as OutputPage).XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.FIRDataModel.FirType = 5;
                        ((((curMainPage.OutputContent.Content as Frame).Content as OutputPage).XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).ChangeEnableEvent();

                        ((((curMainPage.OutputContent.Content as Frame).Content as OutputPage).XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).ChangeFIRDrawEvent();
                    }
                }

            }


        }

        /// <summary>
        /// Shows the raw source curves without offset gain on both boards. If the channel's base
        /// buffer is missing, init_spec_data_space allocates the spectrum buffers at lineWidth
        /// points first.
        /// </summary>
        public void update_basesource_curve()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (userstate.channel_Type == Channel_Type.In)
            {
                if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                FirAmpDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data);
                FirPhaseDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_phase_source_data);
            }
            else
            {
                if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                FirAmpDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data);
                FirPhaseDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_phase_source_data);

            }

            // Both boards redraw once at the end, after both curves are replaced.
            FirAmpDrawBoardControl.update_path_display();
            FirPhaseDrawBoardControl.update_path_display();
        }

        /// <summary>
        /// Rebuilds the offset-applied source: import_source_data = base_source_data + OffsetGain
        /// on every grid point, and the base phase is copied unchanged, then both are drawn.
        /// Example: base -5 dB with OffsetGain 3 gives -2 dB. The correction target and final curve
        /// read import_source_data, so this has to run before them.
        /// </summary>
        public void update_source_curve()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (userstate.channel_Type == Channel_Type.In)
            {
                if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                int specDataLen = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data.Length;
                for (int i = 0; i < specDataLen; i++)
                {
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data[i] + StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_phase_source_data[i];
                }

                FirAmpDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data);
                FirPhaseDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data);

            }
            else
            {
                if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }
                int specDataLen = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data.Length;
                for (int i = 0; i < specDataLen; i++)
                {
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data[i] + StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_phase_source_data[i];
                }
                FirAmpDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data);
                FirPhaseDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data);

            }

            FirAmpDrawBoardControl.update_path_display();
            FirPhaseDrawBoardControl.update_path_display();
        }

        /// <summary>
        /// Builds the full target. calc_TargetEQ_spec first recomputes design_target_data from the
        /// board's bands, then target_curve_data = import_target_data + design_target_data per
        /// point. Example: imported 2 dB plus a band sum of -1 dB gives 1 dB. The amplitude board
        /// draws the three level curves and the phase board the three phase curves.
        /// </summary>
        public void update_target_curve()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            calc_TargetEQ_spec();//会影响design_target_data数据
            if (userstate.channel_Type == Channel_Type.In)
            {
                int import_target_data_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data.Length;
                for (int i = 0; i < import_target_data_len; i++)
                {
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_target_data[i] + StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data[i];

                    // Target phase is always flat: the imported, band and combined phase buffers
                    // are all zeroed here, so the correction's phase target comes only from the
                    // negated source phase.
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_target_data[i] = 0;
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_phase_target_data[i] = 0;
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_phase_curve_data[i] = 0;
                }
                FirAmpDrawBoardControl.ChangeBoardTargetCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_target_data,
                                                              StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data,
                                                              StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data);
                FirPhaseDrawBoardControl.ChangeBoardTargetCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_target_data,
                                                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_phase_target_data,
                                                                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_phase_curve_data);
            }
            else
            {
                int import_target_data_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data.Length;
                for (int i = 0; i < import_target_data_len; i++)
                {
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_target_data[i] + StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data[i];

                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_target_data[i] = 0;
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_phase_target_data[i] = 0;
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_phase_curve_data[i] = 0;
                }
                FirAmpDrawBoardControl.ChangeBoardTargetCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_target_data,
                                                             StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data,
                                                             StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data);
                FirPhaseDrawBoardControl.ChangeBoardTargetCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_target_data,
                                                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_phase_target_data,
                                                                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_phase_curve_data);
            }

            FirAmpDrawBoardControl.update_path_display();
            FirPhaseDrawBoardControl.update_path_display();
        }

        /// <summary>
        /// Computes the correction the FIR has to supply. Inside the design band the level target
        /// is target_curve_data minus import_source_data and the phase target is the negated source
        /// phase; outside it both are 0, with the lower edge applied only when MinFreq is above 20
        /// Hz and the upper only when MaxFreq is below 20 kHz. Each level is then clamped to
        /// MinGain..MaxGain. Example: target 0 dB and source -8 dB give +8, cut to 6 with MaxGain
        /// 6; with MinFreq 50 a 30 Hz point gets 0.
        /// </summary>
        public void update_autoFIR_curve()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (userstate.channel_Type == Channel_Type.In)
            {
                if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }
                // The loop length comes from autoFIR_target_data while wholeFreq,
                // target_curve_data and the source buffers are read at the same index, so all must
                // share the grid length.
                int specDataLen = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data.Length;
                for (int i = 0; i < specDataLen; i++)
                {
                    if (AutoFirViewModel.AutoFirDataModel.MinFreq > 20 && FirAmpDrawBoardControl.picDate.wholeFreq[i] < AutoFirViewModel.AutoFirDataModel.MinFreq)
                    {
                        // Multiplying by 0 gives 0 dB for any finite source value.
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] * 0;
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data[i] = 0;
                    }
                    else if (AutoFirViewModel.AutoFirDataModel.MaxFreq < 20000 && FirAmpDrawBoardControl.picDate.wholeFreq[i] > AutoFirViewModel.AutoFirDataModel.MaxFreq)
                    {
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] * 0;
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data[i] = 0;
                    }
                    else
                    {
                        // In-band level target: what must be added to the source to reach the
                        // target.
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i] - StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i];
                        // Negating the source phase makes source phase plus phase target sum to 0
                        // at each point.
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data[i] = 0 - StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data[i];
                    }

                    // The clamp also applies to the 0 values outside the band, so a MinGain above
                    // 0 or a MaxGain below 0 moves them too.
                    if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] > AutoFirViewModel.AutoFirDataModel.MaxGain)
                    {
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = AutoFirViewModel.AutoFirDataModel.MaxGain;
                    }

                    if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] < AutoFirViewModel.AutoFirDataModel.MinGain)
                    {
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = AutoFirViewModel.AutoFirDataModel.MinGain;
                    }
                }

                // The amplitude board gets the FIR response and the correction target, the phase
                // board their phase counterparts.
                FirAmpDrawBoardControl.ChangeBoardAutoEQCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data,
                                                             StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data);

                FirPhaseDrawBoardControl.ChangeBoardAutoEQCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_design_data,
                                                             StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data);

            }
            else
            {
                if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }
                int specDataLen = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data.Length;
                for (int i = 0; i < specDataLen; i++)
                {
                    if (AutoFirViewModel.AutoFirDataModel.MinFreq > 20 && FirAmpDrawBoardControl.picDate.wholeFreq[i] < AutoFirViewModel.AutoFirDataModel.MinFreq)
                    {
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] * 0;
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data[i] = 0;
                    }
                    else if (AutoFirViewModel.AutoFirDataModel.MaxFreq < 20000 && FirAmpDrawBoardControl.picDate.wholeFreq[i] > AutoFirViewModel.AutoFirDataModel.MaxFreq)
                    {
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] * 0;
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data[i] = 0;
                    }
                    else
                    {
                        // Output side applies the same band rule, difference and clamp as the
                        // input side above.
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i] - StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i];
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data[i] = 0 - StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data[i];
                    }

                    if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] > AutoFirViewModel.AutoFirDataModel.MaxGain)
                    {
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = AutoFirViewModel.AutoFirDataModel.MaxGain;
                    }

                    if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] < AutoFirViewModel.AutoFirDataModel.MinGain)
                    {
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = AutoFirViewModel.AutoFirDataModel.MinGain;
                    }
                }

                FirAmpDrawBoardControl.ChangeBoardAutoEQCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data,
                                                             StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data);

                FirPhaseDrawBoardControl.ChangeBoardAutoEQCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_design_data,
                                                             StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_target_data);
            }


            FirAmpDrawBoardControl.update_path_display();
            FirPhaseDrawBoardControl.update_path_display();
        }

        //用2000个点计算
        public void update_final_curve()
        {
            // Predicts the corrected response: final level = autoFIR_design_data +
            // import_source_data and final phase = design phase + source phase on every grid
            // point. Example: a source of -8 dB with a designed +6 dB gives -2 dB. It uses the
            // last design result, so after a new source or target it matches them only once
            // btnAutoFirCalc has run again.
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (userstate.channel_Type == Channel_Type.In)
            {
                if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }
                int specDataLen = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data.Length;
                for (int i = 0; i < specDataLen; i++)
                {
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data[i] + StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i];
                }

                for (int i = 0; i < specDataLen; i++)
                {
                    // Phases are added without wrapping, so sums can fall outside -180..180.
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].final_phase_autoFIR_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_design_data[i] + StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data[i];
                }

                // Each board draws the final curve from its half of the result.
                FirAmpDrawBoardControl.ChangeBoardFinalCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data);
                FirPhaseDrawBoardControl.ChangeBoardFinalCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].final_phase_autoFIR_data);
            }
            else
            {
                if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }
                int specDataLen = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data.Length;
                for (int i = 0; i < specDataLen; i++)
                {
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data[i] + StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i];
                }

                for (int i = 0; i < specDataLen; i++)
                {
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].final_phase_autoFIR_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_phase_design_data[i] + StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_phase_source_data[i];
                }
                FirAmpDrawBoardControl.ChangeBoardFinalCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].final_autoFIR_data);
                FirPhaseDrawBoardControl.ChangeBoardFinalCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].final_phase_autoFIR_data);

            }

            FirAmpDrawBoardControl.update_path_display();
            FirPhaseDrawBoardControl.update_path_display();
        }


        /// <summary>
        /// Offset gain callback from the view model. It sets import_source_data = base_source_data
        /// + gain and recomputes autoFIR_target_data = target_curve_data - import_source_data on
        /// every point, with no band limit or gain clamp, then redraws the amplitude board only.
        /// Example: base -10, gain 4 and target 0 give a source of -6 and a correction of +6. The
        /// next update_autoFIR_curve reapplies the band and clamp.
        /// </summary>
        private void AdjustSpecEvent(double gain)
        {

            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (userstate.channel_Type == Channel_Type.In)
            {
                if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                // The loop runs over autoFIR_target_data's length and also writes
                // import_source_data, so both buffers have to be grid length.
                int _data_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data.Length;
                for (int i = 0; i < _data_len; i++)
                {
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].base_source_data[i] + gain;
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i] - StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data[i];
                }
                // The phase board is left as it is; the offset only shifts level.
                FirAmpDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].import_source_data);
                FirAmpDrawBoardControl.ChangeBoardAutoEQCurve(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data,
                                                             StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data);
            }
            else
            {
                if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                int _data_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data.Length;
                for (int i = 0; i < _data_len; i++)
                {
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].base_source_data[i] + gain;
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data[i] = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_curve_data[i] - StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data[i];
                }
                FirAmpDrawBoardControl.ChangeBoardSourceCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].import_source_data);
                FirAmpDrawBoardControl.ChangeBoardAutoEQCurve(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_design_data,
                                                             StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].autoFIR_target_data);

            }


            FirAmpDrawBoardControl.update_path_display();
        }

        /// <summary>
        /// Refreshes every stage for the current channel in dependency order: bands and settings
        /// first through copy_all_target_eq, which already rebuilds the target, then source,
        /// correction target, final curve and the target once more. The path boxes are filled from
        /// stAutoFirData for the channel.
        /// </summary>
        public void update_all_autofir_data()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            copy_all_target_eq();
            update_source_curve();
            update_autoFIR_curve();
            update_final_curve();
            update_target_curve();
            if (userstate.channel_Type == Channel_Type.In)
            {
                targetFileText.Text = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].target_path;
                SourcefileText.Text = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].source_path;
            }
            else
            {
                targetFileText.Text = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].target_path;
                SourcefileText.Text = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].source_path;
            }
        }

        /// <summary>
        /// Panel selection handler: greys every panel title, saves the selected panel's enable,
        /// frequency, gain and Q into the channel's eqTargetParam, highlights the panel (cyan for
        /// inputs, green for outputs), copies the band to the board and rebuilds the target.
        /// Indices at or beyond EqNum are ignored.
        /// </summary>
        public void ChangeBorderTargetBackEvent(int eq_Num)
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            if (eq_Num >= FirAmpDrawBoardControl.EqNum) return;
            for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                eqAssemblyList[i].titleBorder.Background = new SolidColorBrush(Color.FromRgb(122, 124, 133));


            if (userstate.channel_Type == Channel_Type.In)
            {
                // enable is stored as 0 or 1 from the panel's bool through Convert.ToInt32.
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch);
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue;
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue;
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(Color.FromRgb(25, 225, 255));

                // The board copy is refreshed from the stored values so board and channel data
                // agree before the target is rebuilt.
                FirAmpDrawBoardControl.eqValue[eq_Num].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable);
                FirAmpDrawBoardControl.eqValue[eq_Num].Freq = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq;
                FirAmpDrawBoardControl.eqValue[eq_Num].Gain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain;
                FirAmpDrawBoardControl.eqValue[eq_Num].QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval;
            }
            else
            {
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch);
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue;
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue;
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;
                eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(Color.FromRgb(90, 239, 174));

                FirAmpDrawBoardControl.eqValue[eq_Num].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable);
                FirAmpDrawBoardControl.eqValue[eq_Num].Freq = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq;
                FirAmpDrawBoardControl.eqValue[eq_Num].Gain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain;
                FirAmpDrawBoardControl.eqValue[eq_Num].QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval;
            }


            update_target_curve();
        }

        /// <summary>
        /// Live panel edit: copies the panel's values into the board's eqValue only, marks the band
        /// as current on the board and rebuilds the target. The channel's eqTargetParam is written
        /// when the panel is selected or the band is dragged, not here. calc_TargetEQ_spec reads
        /// eqValue, so the curve follows the edit at once.
        /// </summary>
        public void ChangeEQTargetDrawBoardEvent(int eq_Num)
        {
            if (eq_Num >= FirAmpDrawBoardControl.EqNum) return;
            FirAmpDrawBoardControl.eqValue[eq_Num].Enable = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch;
            FirAmpDrawBoardControl.eqValue[eq_Num].Freq = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue;
            FirAmpDrawBoardControl.eqValue[eq_Num].Gain = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue;
            FirAmpDrawBoardControl.eqValue[eq_Num].QValue = eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue;

            // curTargetEqNum marks this band as current on the board; InvalidateVisual below
            // forces a repaint.
            FirAmpDrawBoardControl.curTargetEqNum = Convert.ToByte(eq_Num);

            update_target_curve();
            FirAmpDrawBoardControl.InvalidateVisual();
        }

        /// <summary>
        /// Loads the channel's saved bands and design settings into the board and panels, then
        /// rebuilds the target. For an output channel it first asks the FIR data handler for the
        /// tap setting and stores FirOrder as 256 when that reads Order_256, otherwise 512. Input
        /// channels keep their stored FirOrder.
        /// </summary>
        public void copy_all_target_eq()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            if (userstate.channel_Type == Channel_Type.In)
            {
                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    FirAmpDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    FirAmpDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    FirAmpDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    FirAmpDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;

                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    // Each panel value is written with its change command switched off and
                    // switched back on after, the same wrapper used for other programmatic writes.
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return true; };
                    // ChangeEnableEvent is called once the panel holds its new enable, frequency,
                    // gain and Q.
                    eqAssemblyList[i].ChangeEnableEvent();

                    // These channel-wide settings sit inside the band loop and are rewritten with
                    // the same values on every pass; with EqNum 0 the loop never runs and they
                    // keep their previous values.
                    AutoFirViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.MaxFreq = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].maxFreq;
                    AutoFirViewModel.AutoFirDataModel.MinFreq = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].minFreq;
                    AutoFirViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.MaxMinGainValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.MaxGain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].maxGain;
                    AutoFirViewModel.AutoFirDataModel.MinGain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].minGain;
                    AutoFirViewModel.MaxMinGainValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.OffsetGain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                    AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.EqNumBandsValueChange.CanExecuteFunc = o => { return false; };
                    // nFirTaps is loaded from FirOrder behind EqNumBandsValueChange's switch.
                    AutoFirViewModel.AutoFirDataModel.nFirTaps = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].FirOrder;
                    AutoFirViewModel.EqNumBandsValueChange.CanExecuteFunc = o => { return true; };
                }
            }
            else
            {
                // Reads FIRTapsIndex for this output channel through handleFIRData under module
                // OutXoverDelay; the result is compared with FIRCoefsType.Order_256.
                userstate.module_ID = (byte)Module_ID.OutXoverDelay;
                userstate.readAndWrite_Type = ReadAndWrite_Type.Read;
                userstate.data_ID = (byte)OutXoverDelay.FIRTapsIndex;
                int coefs_Type = (int)DataCollection.GetInstance().handleFIRData.Data_handle(userstate, true);
                if (coefs_Type == (int)FIRCoefsType.Order_256)
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].FirOrder = 256;
                else
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].FirOrder = 512;

                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    FirAmpDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    FirAmpDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    FirAmpDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    FirAmpDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;

                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.MaxFreq = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].maxFreq;
                    AutoFirViewModel.AutoFirDataModel.MinFreq = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].minFreq;
                    AutoFirViewModel.MaxMinFreqValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.MaxMinGainValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.MaxGain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].maxGain;
                    AutoFirViewModel.AutoFirDataModel.MinGain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].minGain;
                    AutoFirViewModel.MaxMinGainValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.OffsetGain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].OffsetGain;
                    AutoFirViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };

                    AutoFirViewModel.EqNumBandsValueChange.CanExecuteFunc = o => { return false; };
                    AutoFirViewModel.AutoFirDataModel.nFirTaps = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].FirOrder;
                    AutoFirViewModel.EqNumBandsValueChange.CanExecuteFunc = o => { return true; };

                    eqAssemblyList[i].ChangeEnableEvent();
                }
            }

            // Rebuilds the target from the bands just loaded, so callers see an up-to-date
            // target_curve_data.
            update_target_curve();

            FirAmpDrawBoardControl.InvalidateVisual();
        }

        /// <summary>
        /// Resets every band to 0 dB, Q 2 and disabled, at frequencies that grow geometrically with
        /// the band index, in the channel data, on the board and in the panels, then rebuilds the
        /// target.
        /// </summary>
        public void clear_target_eq_curve()
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            if (userstate.channel_Type == Channel_Type.In)
            {
                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    // freq = 19.7 * 2^((i + 1) * 9.98758865 / (EqNum + 1)), so each band sits a
                    // constant ratio above the previous one. Example with EqNum 31: the exponent
                    // step is about 0.3121, band 0 lands at about 24.5 Hz and band 1 at about 30.4
                    // Hz.
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq = 19.7 * Math.Pow(2, ((i + 1) * (9.98758865 / (FirAmpDrawBoardControl.EqNum + 1))));
                    // A 0 dB band adds nothing to the summed target.
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain = 0.0;
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval = 2.0;
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable = 0;

                    FirAmpDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    FirAmpDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    FirAmpDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    FirAmpDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;

                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].ChangeEnableEvent();
                }
            }
            else
            {
                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq = 19.7 * Math.Pow(2, ((i + 1) * (9.98758865 / (FirAmpDrawBoardControl.EqNum + 1))));
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain = 0.0;
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval = 2.0;
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable = 0;

                    FirAmpDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    FirAmpDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    FirAmpDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    FirAmpDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;

                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    eqAssemblyList[i].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    eqAssemblyList[i].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return false; };
                    eqAssemblyList[i].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;
                    eqAssemblyList[i].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return true; };
                    eqAssemblyList[i].ChangeEnableEvent();
                }
            }

            update_target_curve();

            FirAmpDrawBoardControl.InvalidateVisual();
        }

        /// <summary>
        /// Pushes the channel's bands to the board and rebuilds the target; a non-zero mode first
        /// disables every band and sets its gain to 0 while keeping frequency and Q. curTargetEqNum
        /// is then set to 0xff, which matches no band index since at most 31 bands exist. The band
        /// panels are not updated here.
        /// </summary>
        public void autoEQ_draw_all_Targeteq_point(byte mode)
        {

            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (mode != 0)
            {
                if (userstate.channel_Type == Channel_Type.In)
                {
                    for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                    {
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable = 0;
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain = 0.0;

                    }
                }
                else
                {
                    for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                    {
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable = 0;
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain = 0.0;

                    }
                }
            }

            if (userstate.channel_Type == Channel_Type.In)
            {
                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    FirAmpDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    FirAmpDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    FirAmpDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    FirAmpDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;

                }
            }
            else
            {
                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    FirAmpDrawBoardControl.eqValue[i].Enable = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].enable);
                    FirAmpDrawBoardControl.eqValue[i].Freq = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].freq;
                    FirAmpDrawBoardControl.eqValue[i].Gain = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].gain;
                    FirAmpDrawBoardControl.eqValue[i].QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[i].qval;

                }
            }

            update_target_curve();

            FirAmpDrawBoardControl.curTargetEqNum = 0xff;

            FirAmpDrawBoardControl.InvalidateVisual();
        }

        /// <summary>
        /// Band drag handler from the amplitude board: stores the board's values for the band into
        /// the channel's eqTargetParam, highlights its panel, updates that panel with the change
        /// commands switched off, and rebuilds the target. Indices at or beyond EqNum are ignored.
        /// </summary>
        public void NotifyChangeMouseDownTargetEQEvent(int eq_Num)
        {
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);
            if (eq_Num >= FirAmpDrawBoardControl.EqNum) return;

            for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                eqAssemblyList[i].titleBorder.Background = new SolidColorBrush(Color.FromRgb(122, 124, 133));

            if (userstate.channel_Type == Channel_Type.In)
            {
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(FirAmpDrawBoardControl.eqValue[eq_Num].Enable);
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq = FirAmpDrawBoardControl.eqValue[eq_Num].Freq;
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain = FirAmpDrawBoardControl.eqValue[eq_Num].Gain;
                StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval = FirAmpDrawBoardControl.eqValue[eq_Num].QValue;

                // A dragged band's panel is highlighted cyan on both sides, while panel selection
                // uses green for outputs.
                eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(Color.FromRgb(25, 225, 255));

                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable);
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return false; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq;
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return true; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return false; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain;
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return true; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return false; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval;
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return true; };
            }
            else
            {
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable = Convert.ToInt32(FirAmpDrawBoardControl.eqValue[eq_Num].Enable);
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq = FirAmpDrawBoardControl.eqValue[eq_Num].Freq;
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain = FirAmpDrawBoardControl.eqValue[eq_Num].Gain;
                StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval = FirAmpDrawBoardControl.eqValue[eq_Num].QValue;

                eqAssemblyList[eq_Num].titleBorder.Background = new SolidColorBrush(Color.FromRgb(25, 225, 255));

                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.EnabledSwitch = Convert.ToBoolean(StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].enable);
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return false; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.FreqValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].freq;
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.FreqValueChange.CanExecuteFunc = o => { return true; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return false; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.GainValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].gain;
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.GainValueChange.CanExecuteFunc = o => { return true; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return false; };
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.AutoEQAssemblyDataModel.QValue = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].eqTargetParam[eq_Num].qval;
                eqAssemblyList[eq_Num].aeqAssemblyViewModel.QValueChange.CanExecuteFunc = o => { return true; };
            }

            update_target_curve();
        }


        //计算目标曲线的频响
        public void calc_TargetEQ_spec()
        {
            // Rebuilds design_target_data as the sum of the enabled bands: the buffer is zeroed,
            // then for each of the EqNum bands PEQ_Filter_Draw writes that band's response on the
            // grid into tmp_eqdata, which is added point by point. Adding level curves in dB
            // matches cascading the filters, so two bands each giving +3 dB at a point give +6 dB
            // there. Values come from the board's eqValue, not from eqTargetParam.
            User_State userstate = new User_State(DataCollection.GetInstance().systemSate);

            if (userstate.channel_Type == Channel_Type.In)
            {
                if (StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                int _data_len = StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data.Length;
                // Clearing first matters because the band responses are accumulated with +=;
                // without it each update would add onto the previous sum.
                for (int i = 0; i < _data_len; i++)
                    StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data[i] = 0;

                // tmp_eqdata is allocated once and reused for every band.
                var tmp_eqdata = new double[_data_len];

                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    if (!FirAmpDrawBoardControl.eqValue[i].Enable)
                        continue;

                    // The Q is mapped through DataTransform.QValueValueToScale, scaled by 0.01 and
                    // offset by 0.05 before drawing; type 0 is passed for every band.
                    float tmp = DataTransform.QValueValueToScale(FirAmpDrawBoardControl.eqValue[i].QValue) * 0.01f + 0.05f;
                    int type = 0;

                    MyMethod.PEQ_Filter_Draw(tmp_eqdata, FirAmpDrawBoardControl.picDate.wholeFreq, FirAmpDrawBoardControl.picDate.lineWidth, type, (float)FirAmpDrawBoardControl.eqValue[i].Freq, (float)FirAmpDrawBoardControl.eqValue[i].Gain, tmp, (float)FirAmpDrawBoardControl.picDate.Hz);

                    for (int da_i = 0; da_i < _data_len; da_i++)
                        StructUserData.stAutoFirData.stInAutoFIRParam[(int)userstate.channel_ID].design_target_data[da_i] += tmp_eqdata[da_i];
                }
            }
            else
            {
                if (StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data == null)
                {
                    StructUserData.stAutoFirData.init_spec_data_space(FirAmpDrawBoardControl.picDate.lineWidth);
                }

                int _data_len = StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data.Length;
                for (int i = 0; i < _data_len; i++)
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data[i] = 0;

                var tmp_eqdata = new double[_data_len];

                for (int i = 0; i < FirAmpDrawBoardControl.EqNum; i++)
                {
                    if (!FirAmpDrawBoardControl.eqValue[i].Enable)
                        continue;

                    float tmp = DataTransform.QValueValueToScale(FirAmpDrawBoardControl.eqValue[i].QValue) * 0.01f + 0.05f;
                    int type = 0;

                    MyMethod.PEQ_Filter_Draw(tmp_eqdata, FirAmpDrawBoardControl.picDate.wholeFreq, FirAmpDrawBoardControl.picDate.lineWidth, type, (float)FirAmpDrawBoardControl.eqValue[i].Freq, (float)FirAmpDrawBoardControl.eqValue[i].Gain, tmp, (float)FirAmpDrawBoardControl.picDate.Hz);

                    for (int da_i = 0; da_i < _data_len; da_i++)
                        StructUserData.stAutoFirData.stOutAutoFIRParam[(int)userstate.channel_ID].design_target_data[da_i] += tmp_eqdata[da_i];
                }
            }

        }

    }
}
