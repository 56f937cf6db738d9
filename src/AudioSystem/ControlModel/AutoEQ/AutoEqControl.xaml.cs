/*
 * Builds the automatic-equaliser panel for one input or output channel. The string constructor
 * picks the tab image and band count by direction, creates the drawing board inside a border,
 * fills the target stack with 31 band rows wired to callbacks, and binds the view model. Each tab
 * click marks one tab, shows its panel, sets the board's curve switches and current curve type,
 * refreshes the curves, and then copies the switches back onto the checkboxes. A checkbox click
 * copies all seven boxes onto the board and redraws. Channel type and index come from a User_State
 * built from the shared system state, and per-channel data is read from and written to the static
 * StructUserData.stAutoEqData arrays.
 */
using AudioSystem.ControlModel.AutoEQAssembly;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using Microsoft.Win32;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAEQDrawBoard;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using WPFUserControls.WPFUserControl.UserButton;
using WPFUserControls.WPFUserControl.UserNumericUpDown;

namespace AudioSystem.ControlModel.AutoEQ
{
    public partial class AutoEqControl : System.Windows.Controls.UserControl
    {
        #region 声明
        /// <summary>
        /// Holds the 31 band rows made in the constructor, in the same order as in
        /// autoEQTargetStackPanel, so index i is the row labelled "EQ" + (i + 1).
        /// </summary>
        public List<AudioSystem.ControlModel.AutoEQAssembly.AutoEQAssemblyControl> eqAssemblyList;
        public List<AudioSystem.ControlModel.AutoEQAssembly.AutoEQAssemblyControl> AutoeqAssemblyList;
        /// <summary>
        /// Only the string constructor creates this, so both click handlers need that constructor
        /// to have run.
        /// </summary>
        public MyCommonFiles.MyUserControl.UserAEQDrawBoard.UserAEQDrawBoardControl eqDrawBoardControl;
        /// <summary>
        /// Set as the DataContext, so XAML bindings resolve against it.
        /// </summary>
        public AutoEqViewModel AutoEqViewModel;
        #endregion

        #region 界面元素
        internal System.Windows.Controls.Border AutoEqDrawBoard;
        /// <summary>
        /// CurveButtonClick switches on the button's Name, so these four names must stay
        /// "btnSource", "btnTarget", "btnDesign" and "btnFinal". Tag is used as the selected flag.
        /// </summary>
        internal ScreenButton btnSource;
        internal ScreenButton btnTarget;
        internal ScreenButton btnDesign;
        internal ScreenButton btnFinal;
        /// <summary>
        /// The seven checkboxes match the board's seven curve switches one to one.
        /// CurveCheckBox_Click copies box to switch, and CurveButtonClick copies switch to box.
        /// </summary>
        internal System.Windows.Controls.CheckBox radioSource;
        internal System.Windows.Controls.CheckBox radioImportTarget;
        internal System.Windows.Controls.CheckBox radioDesignTarget;
        internal System.Windows.Controls.CheckBox radioTarget;
        internal System.Windows.Controls.CheckBox radioAutoEQTarget;
        internal System.Windows.Controls.CheckBox radioAutoEQCurve;
        internal System.Windows.Controls.CheckBox radioFinalCurve;
        /// <summary>
        /// SourceCurvePanel, TargetCurvePanel, DesignCurvePanel and FinalCurvePanel are shown one
        /// at a time, and each tab click leaves exactly one of them visible.
        /// </summary>
        internal System.Windows.Controls.Grid SourceCurvePanel;
        internal System.Windows.Controls.TextBox SourcefileText;
        internal ScreenButton btnSourceOpenFile;
        internal System.Windows.Controls.Label sourcelabel;
        internal ScreenButton btnSourceClear;
        internal System.Windows.Controls.Grid TargetCurvePanel;
        internal System.Windows.Controls.Grid TargetInportPanel;
        internal System.Windows.Controls.TextBox targetFileText;
        internal ScreenButton btnTargetOpenFile;
        internal ScreenButton btnInTargetClear;
        internal ScreenButton btnExportTarget;
        internal System.Windows.Controls.Label targetlabel;
        internal System.Windows.Controls.Grid TargetDesignPanel;
        internal System.Windows.Controls.Label Tonelabel;
        internal ScreenButton btnTargetReset;
        internal System.Windows.Controls.ScrollViewer scrollViewer;
        internal System.Windows.Controls.StackPanel autoEQTargetStackPanel;
        internal System.Windows.Controls.Label serialLbl;
        internal System.Windows.Controls.Label freqLbl;
        internal System.Windows.Controls.Label gainLbl;
        internal System.Windows.Controls.Label qvalLbl;
        internal System.Windows.Controls.Label enableLbl;
        internal System.Windows.Controls.Grid DesignCurvePanel;
        internal System.Windows.Controls.Grid DesignParamPanel;
        internal System.Windows.Controls.Label MinFreqLable;
        internal UserNumericUpDownControl aeqMinFreq;
        internal System.Windows.Controls.Label MaxFreqLable;
        internal UserNumericUpDownControl aeqMaxFreq;
        internal System.Windows.Controls.Label MinGainLable;
        internal UserNumericUpDownControl aeqMinGain;
        internal System.Windows.Controls.Label MaxGainLable;
        internal UserNumericUpDownControl aeqMaxGain;
        internal System.Windows.Controls.Label StartEQLable;
        internal UserNumericUpDownControl aeqStartPoint;
        internal System.Windows.Controls.Label EqNumLable;
        internal UserNumericUpDownControl aeqNumBand;
        internal ScreenButton btnFindFreq;
        internal ScreenButton btnDefaultFreq;
        internal ScreenButton btnAutoCalc;
        internal UserNumericUpDownControl aeqOffsetGain;
        internal System.Windows.Controls.Label AccurateGainLable;
        internal System.Windows.Controls.Grid DesignEQPanel;
        internal System.Windows.Controls.Label GenerateEQlabel;
        internal System.Windows.Controls.ScrollViewer scrollViewer_out;
        internal System.Windows.Controls.StackPanel autoEQDesignStackPanel;
        internal System.Windows.Controls.Label EQnumlable;
        internal System.Windows.Controls.Label freqlable;
        internal System.Windows.Controls.Label gainlable;
        internal System.Windows.Controls.Label qvallable;
        internal System.Windows.Controls.Label enablelable;
        internal System.Windows.Controls.Grid FinalCurvePanel;
        internal ScreenButton btnFinalApply;
        internal System.Windows.Controls.Label Finallabel;
        #endregion

        #region 构造函数
        /// <summary>
        /// Only loads the XAML: no drawing board, band rows or view model are created here.
        /// </summary>
        public AutoEqControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the exact, case-sensitive string "In" selects the input setup. Any other value,
        /// including null, falls through to the output image and band count.
        /// </summary>
        public AutoEqControl(string isOutOrIn)
        {
            InitializeComponent();
            // The project's maximum EQ count for this direction. It later goes to the board's
            // EqNum and to NumEqBands.
            int numisAEQband = 0;
            if (isOutOrIn == "In")
            {
                // One brush instance is shared by all four tab buttons.
                ImageBrush inImage = new ImageBrush
                {
                    ImageSource =
                        new BitmapImage
                            (new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnInSingleDown.png", UriKind.RelativeOrAbsolute))
                };
                numisAEQband = DataCollection.GetProjectInfo("InMaxEqNum");
                this.btnTarget.BtnForeBack = inImage;
                this.btnSource.BtnForeBack = inImage;
                this.btnDesign.BtnForeBack = inImage;
                this.btnFinal.BtnForeBack = inImage;
            }
            else
            {
                ImageBrush outImage = new ImageBrush
                {
                    ImageSource =
                        new BitmapImage
                            (new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png", UriKind.RelativeOrAbsolute))
                };
                numisAEQband = DataCollection.GetProjectInfo("OutMaxEqNum");
                this.btnTarget.BtnForeBack = outImage;
                this.btnSource.BtnForeBack = outImage;
                this.btnDesign.BtnForeBack = outImage;
                this.btnFinal.BtnForeBack = outImage;
            }

            AutoeqAssemblyList = new List<AutoEQAssemblyControl>();
            eqAssemblyList = new List<AutoEQAssemblyControl>();
            // The gain range of -30 to 20 is set in picDate and in Draw_Gain_Min/Max, and it
            // matches the band rows' MinGain/MaxGain below. Keep these values in step when
            // changing them.
            eqDrawBoardControl = new UserAEQDrawBoardControl(20000.0, 10.0,
                20.0, -20.0, 28.852, 0.1, 10.0, 0.0)
            {
                SamplingFrequency = (float)DataCollection.GetProjectInfo("SampleRate"),
                EqRadius = 22,
                Width = 835,
                Height = 545,
                Margin = new Thickness(0, 0, 2, 8),
                EqNum = numisAEQband,
                WithOrWithoutHighPass = false,
                WithOrWithoutLowPass = false,
                PicBoardHeight = 500,
                PicBoardWidth = 750,
                EqColor = System.Windows.Media.Color.FromRgb(90, 239, 174),
                picDate =
                {
                    max_gain = 20,
                    min_gain = -30
                },
                Draw_Gain_Max = 20,
                Draw_Gain_Min = -30,
                WithOrWithoutPhaseCurve = false,
                EqShadowColor = Color.FromArgb(0x48, 0x5a, 0xef, 0xae),
                PhaseCurveState = false,
                PhaseCurveColor = System.Windows.Media.Color.FromRgb(0xff, 0xa6, 0x19)
            };

            // Putting the board in the border replaces any child the border held before.
            this.AutoEqDrawBoard.Child = eqDrawBoardControl;
            // The board reports mouse-downs on target and design EQ points through these two
            // delegates.
            eqDrawBoardControl.NotifyChangeMouseDownEQ = NotifyChangeMouseDownTargetEQEvent;
            eqDrawBoardControl.NotifyChangeMouseDownDesignEQ = NotifyChangeMouseDownDesgineEQEvent;
            // Always creates 31 rows, whatever numisAEQband is. This matches MaxEqBands = 31 set
            // on the view model below.
            for (int i = 0; i < 31; i++)
            {
                AutoEQAssemblyControl eqAssemblyControl = new AutoEQAssemblyControl();
                // Each row is limited to 20–20000 for frequency, -30 to 20 for gain and 0.404–28.8
                // for Q.
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxFreq = 20000;
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinFreq = 20;
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxGain = 20;
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinGain = -30;
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MaxQValue = 28.8;
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.MinQValue = 0.404;
                eqAssemblyControl.Width = 335;
                eqAssemblyControl.Height = 30;
                // Labels are 1-based: i = 0 gives "EQ1" and i = 30 gives "EQ31".
                eqAssemblyControl.aeqAssemblyViewModel.AutoEQAssemblyDataModel.EQNumber = "EQ" + (i + 1).ToString();
                // Callbacks through which a row asks the control to change its border background
                // and update the drawing board.
                eqAssemblyControl.aeqAssemblyViewModel.ChangeBorderBackAction = ChangeBorderTargetBackEvent;
                eqAssemblyControl.aeqAssemblyViewModel.ChangeEQDrawBoardAction = ChangeEQTargetDrawBoardEvent;
                eqAssemblyList.Add(eqAssemblyControl);
                // Rows are added to the stack in the same order as the list, so visual position
                // matches list index.
                this.autoEQTargetStackPanel.Children.Add(eqAssemblyControl);
            }

            //Autoeq界面数据绑定
            AutoEqViewModel = new AutoEqViewModel();
            // The DataContext is set after the rows exist, so bindings start against a fully built
            // view model.
            this.DataContext = AutoEqViewModel;
            // MaxEqBands is the fixed row count. NumEqBands is the project limit read for this
            // direction.
            AutoEqViewModel.AutoEqDataModel.MaxEqBands = 31;
            AutoEqViewModel.AutoEqDataModel.NumEqBands = numisAEQband;
            // The view model calls back into this control for spectrum adjustment and for
            // refreshing the automatic EQ curve.
            AutoEqViewModel.AdjustSpecAction = AdjustSpecEvent;
            AutoEqViewModel.AutoEQTargetAction = update_autoEQ_curve;

        }

        #endregion

        #region 事件
        /// <summary>
        /// Copies obj element by element into design_target_data of the current channel, choosing
        /// the input or output array by channel type. obj must not be longer than that array. If
        /// the channel type is neither input nor output, nothing is written.
        /// </summary>
        private void SetDesignTargetDataEnvent(double[] obj)
        {

            // Built fresh on each call from the shared system state, so it reflects the channel
            // selected at this moment.
            User_State uS = new User_State(DataCollection.GetInstance().systemSate);
            if (uS.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In_Channel)
            {
                for (int i = 0; i < obj.Length; i++)
                    StructUserData.stAutoEqData.stInAutoEQParam[uS.channel_ID].design_target_data[i] = obj[i];

            }
            else if (uS.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Out_Channel)
            {
                for (int i = 0; i < obj.Length; i++)
                    StructUserData.stAutoEqData.stOutAutoEQParam[uS.channel_ID].design_target_data[i] = obj[i];

            }
        }
        #endregion

        public void LoadAeqContorl(string isOutOrIn, int eqTotalNumber, List<string> typeList, List<string> slopeList, double maxFreq, double minFreq, double maxGain, double minGain, double maxQValue, double minQValue)
        {
        }
        //被勾选响应
        private void CurveCheckBox_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.CheckBox checkBoxCurve = sender as System.Windows.Controls.CheckBox;
            // Comparing with true turns an indeterminate (null) IsChecked into false.
            eqDrawBoardControl.sourceCurveSwitch = radioSource.IsChecked == true;
            eqDrawBoardControl.importTargetCurveSwitch = radioImportTarget.IsChecked == true;
            eqDrawBoardControl.designTargetCurveSwitch = radioDesignTarget.IsChecked == true;
            eqDrawBoardControl.targetCurveSwitch = radioTarget.IsChecked == true;
            eqDrawBoardControl.autoeqTargetCurveSwitch = radioAutoEQTarget.IsChecked == true;
            eqDrawBoardControl.autoeqDesignCurveSwitch = radioAutoEQCurve.IsChecked == true;
            eqDrawBoardControl.finalCurveSwitch = radioFinalCurve.IsChecked == true;
            // A single redraw runs after all seven switches have been set.
            eqDrawBoardControl.update_path_display();

        }
        /// <summary>
        /// Shared click handler for the four tab buttons.
        /// </summary>
        private void CurveButtonClick(object sender, RoutedEventArgs e)
        {
            // The sender must be a ScreenButton. Otherwise btniSender is null and setting Tag
            // throws.
            ScreenButton btniSender = sender as ScreenButton;
            var arrayTab = new ScreenButton[] { btnSource, btnTarget, btnDesign, btnFinal };
            User_State uS = new User_State(DataCollection.GetInstance().systemSate);




            // All tabs are cleared before the sender is marked, so exactly one tab is selected
            // even when the sender was already selected.
            for (int i = 0; i < arrayTab.Length; ++i)
            {
                arrayTab[i].Tag = false;
                arrayTab[i].BtnForeVisibility = Visibility.Hidden;
            }
            btniSender.Tag = true;
            btniSender.BtnForeVisibility = Visibility.Visible;


            // A name that matches no case leaves the panels and switches as they were, but the
            // checkboxes are still resynced below.
            switch (btniSender.Name)
            {
                case "btnSource":
                    SourceCurvePanel.Visibility = Visibility.Visible;
                    TargetCurvePanel.Visibility = Visibility.Hidden;
                    DesignCurvePanel.Visibility = Visibility.Hidden;
                    FinalCurvePanel.Visibility = Visibility.Hidden;

                    // The source view shows only the measured source curve.
                    eqDrawBoardControl.curCurveType = UserAEQDrawBoardControl.CurCurveType.source;
                    eqDrawBoardControl.sourceCurveSwitch = true;
                    eqDrawBoardControl.importTargetCurveSwitch = false;
                    eqDrawBoardControl.designTargetCurveSwitch = false;
                    eqDrawBoardControl.targetCurveSwitch = false;
                    eqDrawBoardControl.autoeqTargetCurveSwitch = false;
                    eqDrawBoardControl.autoeqDesignCurveSwitch = false;
                    eqDrawBoardControl.finalCurveSwitch = false;
                    // Both branches refresh the source curve. They differ only in which array the
                    // source_path shown in the text box comes from, indexed by channel_ID.
                    if (uS.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In_Channel)
                    {
                        update_source_curve();
                        SourcefileText.Text = StructUserData.stAutoEqData.stInAutoEQParam[uS.channel_ID].source_path;
                    }
                    else
                    {
                        update_source_curve();
                        SourcefileText.Text = StructUserData.stAutoEqData.stOutAutoEQParam[uS.channel_ID].source_path;
                    }
                    break;
                case "btnTarget":
                    //更新整个目标曲线
                    copy_all_target_eq();

                    SourceCurvePanel.Visibility = Visibility.Hidden;
                    TargetCurvePanel.Visibility = Visibility.Visible;
                    DesignCurvePanel.Visibility = Visibility.Hidden;
                    FinalCurvePanel.Visibility = Visibility.Hidden;

                    // The target view shows the imported, designed and combined target curves.
                    eqDrawBoardControl.sourceCurveSwitch = false;
                    eqDrawBoardControl.importTargetCurveSwitch = true;
                    eqDrawBoardControl.designTargetCurveSwitch = true;
                    eqDrawBoardControl.targetCurveSwitch = true;
                    eqDrawBoardControl.autoeqTargetCurveSwitch = false;
                    eqDrawBoardControl.autoeqDesignCurveSwitch = false;
                    eqDrawBoardControl.finalCurveSwitch = false;
                    eqDrawBoardControl.curCurveType = UserAEQDrawBoardControl.CurCurveType.target;
                    if (uS.channel_Type == MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.In_Channel)
                    {
                        update_target_curve();
                        targetFileText.Text = StructUserData.stAutoEqData.stInAutoEQParam[uS.channel_ID].target_path;
                    }
                    else
                    {
                        update_target_curve();
                        targetFileText.Text = StructUserData.stAutoEqData.stOutAutoEQParam[uS.channel_ID].target_path;
                    }
                    break;
                case "btnDesign":
                    // The design view shows the source curve plus the automatic EQ target and
                    // design curves.
                    eqDrawBoardControl.sourceCurveSwitch = true;
                    eqDrawBoardControl.importTargetCurveSwitch = false;
                    eqDrawBoardControl.designTargetCurveSwitch = false;
                    eqDrawBoardControl.targetCurveSwitch = false;
                    eqDrawBoardControl.autoeqTargetCurveSwitch = true;
                    eqDrawBoardControl.autoeqDesignCurveSwitch = true;
                    eqDrawBoardControl.finalCurveSwitch = false;

                    // copy_all_design_eq runs before the curve type is set and before the source
                    // and automatic EQ curves are redrawn below.
                    copy_all_design_eq();
                    eqDrawBoardControl.curCurveType = UserAEQDrawBoardControl.CurCurveType.autoEQ;
                    SourceCurvePanel.Visibility = Visibility.Hidden;
                    TargetCurvePanel.Visibility = Visibility.Hidden;
                    DesignCurvePanel.Visibility = Visibility.Visible;
                    FinalCurvePanel.Visibility = Visibility.Hidden;
                    update_source_curve();
                    update_autoEQ_curve();
                    break;
                case "btnFinal":
                    // The final view shows only the combined target and the final curve.
                    eqDrawBoardControl.sourceCurveSwitch = false;
                    eqDrawBoardControl.importTargetCurveSwitch = false;
                    eqDrawBoardControl.designTargetCurveSwitch = false;
                    eqDrawBoardControl.targetCurveSwitch = true;
                    eqDrawBoardControl.autoeqTargetCurveSwitch = false;
                    eqDrawBoardControl.autoeqDesignCurveSwitch = false;
                    eqDrawBoardControl.finalCurveSwitch = true;
                    eqDrawBoardControl.curCurveType = UserAEQDrawBoardControl.CurCurveType.final;
                    SourceCurvePanel.Visibility = Visibility.Hidden;
                    TargetCurvePanel.Visibility = Visibility.Hidden;
                    DesignCurvePanel.Visibility = Visibility.Hidden;
                    FinalCurvePanel.Visibility = Visibility.Visible;
                    update_final_curve();
                    break;
            }
            // Setting IsChecked in code does not raise Click, so this resync does not re-enter
            // CurveCheckBox_Click or cause a second redraw.
            radioSource.IsChecked = eqDrawBoardControl.sourceCurveSwitch;
            radioImportTarget.IsChecked = eqDrawBoardControl.importTargetCurveSwitch;
            radioDesignTarget.IsChecked = eqDrawBoardControl.designTargetCurveSwitch;
            radioTarget.IsChecked = eqDrawBoardControl.targetCurveSwitch;
            radioAutoEQTarget.IsChecked = eqDrawBoardControl.autoeqTargetCurveSwitch;
            radioAutoEQCurve.IsChecked = eqDrawBoardControl.autoeqDesignCurveSwitch;
            radioFinalCurve.IsChecked = eqDrawBoardControl.finalCurveSwitch;

        }

    }
}
