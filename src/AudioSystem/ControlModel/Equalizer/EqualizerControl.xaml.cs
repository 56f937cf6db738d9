/*
 * Hosts a horizontal strip of per-band equalizer editors, adding or removing bands and the thin
 * divider lines between them, and sizing the grid columns and scroll area to fit the band count.
 * Each band's view model calls back into this control to change the highlighted band and to
 * recompute the shared enable state, while its drawing and value changes are forwarded to public
 * actions the owner assigns. Horizontal paging is animated through a dependency property whose
 * change callback moves the scroll viewer, and lastOffset holds the position the strip should rest
 * at. LoadEqualizerContorl relies on the lists created by the parameterized constructor.
 */
using AudioSystem.ControlModel.EqualizerAssembly;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.Equalizer
{
    /// <summary>
    /// EqualizerControl.xaml 的交互逻辑
    /// </summary>
    
    public partial class EqualizerControl : UserControl
    {
        /// <summary>
        /// Raised after a click on the all-enable button, once every band has already received the
        /// new flag.
        /// </summary>
        public Action AllEnableAction;
        public Action AllResetAction;
        /// <summary>
        /// Forwarded from any band; the owner assigns these, and bands keep working with a null
        /// action because every forward uses ?.Invoke.
        /// </summary>
        public Action<int> ChangeEQDrawBoardAction;
        public Action<int,string> SendValueAction;
 
        /// <summary>
        /// Band editors in display order; index k matches the label "EQ" + (k + 1) and the indexes
        /// used by ChangeBorderBackEvent.
        /// </summary>
        public List<EQAssemblyControl> eqAssemblyList;
        /// <summary>
        /// Divider k sits between band k and band k + 1, so with n bands this holds n - 1 dividers
        /// and removal relies on that pairing.
        /// </summary>
        private List<Border> lineBorderList;

        /// <summary>
        /// Index of the highlighted band, or -1 when none is highlighted.
        /// </summary>
        private int selectedEQNumber = -1;

        /// <summary>
        /// Holds an absolute horizontal offset, not a ratio: its callback passes the value directly
        /// to ScrollToHorizontalOffset, and storyboards animate it to move the strip smoothly.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollRatioProperty =
            DependencyProperty.Register("HorizontalScrollRatio", typeof(double), typeof(EqualizerControl), new PropertyMetadata(0.0, H_ScrollRatioChangedCallBack));

        public Action<string> ImportEqAction;

        /// <summary>
        /// True when at least one band is enabled, or after the all-enable button flips it; it
        /// drives the button face and what ChangeAllEnable pushes to the bands.
        /// </summary>
        public bool allEqEnableFalg = false;

        public EqualizerControl()
        {
            InitializeComponent();
        }

        public EqualizerControl(string isOutOrIn, int eqTotalNumber, List<string> typeList, List<string> slopeList, double maxFreq, double minFreq, double maxGain, double minGain, double maxQValue, double minQValue)
        {
            InitializeComponent();

            this.eqAssemblyList = new List<EQAssemblyControl>();
            this.lineBorderList = new List<Border>();
            this.LoadEqualizerContorl(isOutOrIn, eqTotalNumber, typeList, slopeList, maxFreq, minFreq, maxGain, minGain, maxQValue, minQValue);

            // Only "Out" changes the all-enable button image; any other value keeps the one set in
            // the markup.
            if (isOutOrIn == "Out")
            {   
                btnAllEnable.BtnForeBack = new ImageBrush()
                {
                    ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/BtnOutSingleDown.png"))
                };
            }
        }

        /// <summary>
        /// Brings the band count from its current value to eqTotalNumber without rebuilding the
        /// bands that already exist, then recomputes widths; an equal count only redoes the layout.
        /// </summary>
        public void LoadEqualizerContorl(string isOutOrIn, int eqTotalNumber, List<string> typeList, List<string> slopeList, double maxFreq, double minFreq, double maxGain, double minGain, double maxQValue, double minQValue)
        {
            //当前的EQ数量
            int currentEqTotalIndex = eqAssemblyList.Count;

            if (eqTotalNumber > currentEqTotalIndex)
            {
                for (int i = currentEqTotalIndex; i < eqTotalNumber; i++)
                {
                    // When appending to a non-empty strip, the old last band has no trailing
                    // divider, so one is added before the first new band to keep the count at one
                    // fewer than the bands.
                    if (currentEqTotalIndex != 0 && i == currentEqTotalIndex)
                    {
                        Border border = new Border();
                        border.Width = 1;
                        border.Height = 268;
                        Line line = new Line();
                        line.Width = 1;
                        line.Height = 268;
                        line.X1 = 0;
                        line.Y1 = 5;
                        line.X2 = 1;
                        line.Y2 = 260;
                        line.StrokeThickness = 1;
                        line.Stroke = new SolidColorBrush(Color.FromRgb(37, 39, 43));
                        RenderOptions.SetEdgeMode(line, EdgeMode.Aliased);
                        border.UseLayoutRounding = false;
                        border.ClipToBounds = true;
                        border.Child = line;
                        this.lineBorderList.Add(border);
                        this.controlStackPanel.Children.Add(border);
                    }
                    EQAssemblyControl eQAssemblyControl = new EQAssemblyControl(isOutOrIn, typeList, slopeList, maxFreq, minFreq, maxGain, minGain, maxQValue, minQValue);
                    eQAssemblyControl.Width = 100;
                    eQAssemblyControl.Height = 268;
                    // Only the very first band gets the -4 left margin, so bands added later in a
                    // grow step keep the default margin.
                    if (i == 0)
                    {
                        eQAssemblyControl.Margin = new Thickness(-4, 0, 0, 0);
                    }
                    eQAssemblyControl.eQAssemblyViewModel.EQAssemblyDataModel.EQNumber = "EQ" + (i + 1).ToString();
                    eQAssemblyControl.eQAssemblyViewModel.ChangeBorderBackAction = ChangeBorderBackEvent;
                    eQAssemblyControl.eQAssemblyViewModel.JudgeAllEQEnableAction = JudgeAllEQEnableEvent;
                    // The lambdas read the owner's action at call time, so the owner may assign or
                    // replace ChangeEQDrawBoardAction and SendValueAction after the bands are
                    // built.
                    eQAssemblyControl.eQAssemblyViewModel.ChangeEQDrawBoardAction = (a) => ChangeEQDrawBoardAction?.Invoke(a);
                    eQAssemblyControl.eQAssemblyViewModel.SendValueAction = (a, b) => SendValueAction?.Invoke(a, b);
                    this.eqAssemblyList.Add(eQAssemblyControl);
                    this.controlStackPanel.Children.Add(eQAssemblyControl);
                    // The last band gets no trailing divider. Growing 3 to 5: i = 3 adds divider 2
                    // and band 3, then divider 3; i = 4 adds band 4 only.
                    if (i < eqTotalNumber - 1)
                    {
                        Border border = new Border();
                        border.Width = 1;
                        border.Height = 268;
                        Line line = new Line();
                        line.Width = 1;
                        line.Height = 268;
                        line.X1 = 0;
                        line.Y1 = 5;
                        line.X2 = 1;
                        line.Y2 = 260;
                        line.StrokeThickness = 1;
                        line.Stroke = new SolidColorBrush(Color.FromRgb(37, 39, 43));
                        RenderOptions.SetEdgeMode(line, EdgeMode.Aliased);
                        border.UseLayoutRounding = false;
                        border.ClipToBounds = true;
                        border.Child = line;
                        this.lineBorderList.Add(border);
                        this.controlStackPanel.Children.Add(border);
                    }
                   
                }
            }
            else if (eqTotalNumber < currentEqTotalIndex)
            {
                // Removes from the end backward. Shrinking 5 to 3 drops band 4 with divider 3,
                // then band 3 with divider 2, leaving bands 0 to 2 and dividers 0 and 1.
                for (int i = currentEqTotalIndex - 1; i >= eqTotalNumber; i--)
                {
                    int currentIndex1 = i;
                    EQAssemblyControl eQAssemblyControl = eqAssemblyList[currentIndex1];
                    this.controlStackPanel.Children.Remove(eQAssemblyControl);
                    eqAssemblyList.Remove(eQAssemblyControl);

                    currentIndex1 = currentIndex1 - 1;
                    // Band 0 has no divider before it, so removing it alone leaves the divider
                    // list untouched.
                    if (currentIndex1 >= 0)
                    {
                        Border border = this.lineBorderList[currentIndex1];
                        border.Visibility = Visibility.Collapsed;
                        this.controlStackPanel.Children.Remove(border);
                        this.lineBorderList.Remove(border);
                        border = null;
                    }
                    eQAssemblyControl = null;
                }

            }

            // Beyond nine bands the visible area is fixed at 905 wide inside a 976-wide layout and
            // the paging buttons appear; the rest of the strip is reached by scrolling.
            if (eqTotalNumber > 9)
            {
                scrollViewer.Width = 901 + 4;
                column1.Width = new GridLength(901 + 4 + 5);
                column0.Width = new GridLength(976 - (901 + 4 + 5));
                btnSetLeft.Visibility = Visibility.Visible;
                btnSetRight.Visibility = Visibility.Visible;
            }
            else
            {
                // Each band takes 101 (100 plus a 1-wide divider), less 4 for the first band's
                // negative margin, plus half the leftover space, with integer division. For 4
                // bands: 400 + (976 - 400) / 2 = 688, so column1 is 693 and column0 is 283.
                int scrollControlWidth = 101 * eqTotalNumber - 4 + (976 - (101 * eqTotalNumber - 4)) / 2;
                scrollViewer.Width = scrollControlWidth;
                column1.Width = new GridLength(scrollControlWidth + 5);
                column0.Width = new GridLength(976 - scrollControlWidth - 5);
                btnSetLeft.Visibility = Visibility.Collapsed;
                btnSetRight.Visibility = Visibility.Collapsed;
            }
            
        }

        /// <summary>
        /// Called by a band to highlight itself, or with -1 to clear. Repeating the current index
        /// does nothing; a new index repaints the previous band's title grey and colours the new
        /// one by its isOutOrIn value. A non-negative eq_Num must be below the band count because
        /// it indexes the list directly.
        /// </summary>
        public void ChangeBorderBackEvent(int eq_Num)
        {
            
            if (eq_Num == selectedEQNumber)
                return;

            if (eq_Num == -1 && selectedEQNumber >= 0)
            {
                if (selectedEQNumber < this.eqAssemblyList.Count)
                {
                    this.eqAssemblyList[selectedEQNumber].titleBorder.Background = new SolidColorBrush(Color.FromRgb(122, 124, 133));
                }
                this.selectedEQNumber = -1;
            }
            else if (eq_Num >= 0)
            {
                if (selectedEQNumber >= 0 && selectedEQNumber < this.eqAssemblyList.Count)
                {
                    this.eqAssemblyList[selectedEQNumber].titleBorder.Background = new SolidColorBrush(Color.FromRgb(122, 124, 133));
                }

                this.selectedEQNumber = eq_Num;
                if(this.eqAssemblyList[selectedEQNumber].isOutOrIn == "Out")
                {
                    this.eqAssemblyList[selectedEQNumber].titleBorder.Background = new SolidColorBrush(Color.FromRgb(90, 239, 174));
                }
                else
                {
                    this.eqAssemblyList[selectedEQNumber].titleBorder.Background = new SolidColorBrush(Color.FromRgb(25, 225, 255));
                }
            }

        }

        public double lastOffset = 0.0;
        /// <summary>
        /// True while a paging animation runs; scrollViewer_ScrollChanged lets scroll changes
        /// through only while this is set.
        /// </summary>
        private bool isMove = false;
        private void SetHorizontal_Click(object sender, RoutedEventArgs e)
        {
            ScreenButton screenButton = sender as ScreenButton;
            // Strips the first three characters of the button name, so a button named btnSetLeft
            // passes "SetLeft"; the names must keep that prefix.
            SetScrollViewerHorizontal(screenButton.Name.Substring(3, screenButton.Name.Length - 3));
        }

        public double HorizontalScrollRatio
        {
            set
            {
                this.SetValue(HorizontalScrollRatioProperty, value);
            }
            get
            {
                return (double)this.GetValue(HorizontalScrollRatioProperty);
            }
        }

        private static void H_ScrollRatioChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EqualizerControl control = d as EqualizerControl;
            if (control.scrollViewer != null)
            {
                control.scrollViewer.ScrollToHorizontalOffset((double)e.NewValue);
            }
        }

        /// <summary>
        /// Pages by one viewport width plus 2 from lastOffset, clamped to between 0 and the strip
        /// width minus the viewport width. From 0 with a 905-wide viewport, "SetRight" targets 907.
        /// Any other string targets 0.
        /// </summary>
        public void SetScrollViewerHorizontal(string setDirection)
        {
            double targetDirection = 0;
            if(setDirection == "SetLeft")
            {
                targetDirection = lastOffset - this.scrollViewer.ActualWidth - 2;
            }
            else if(setDirection == "SetRight")
            {
                targetDirection = lastOffset + this.scrollViewer.ActualWidth + 2;
            }

            if (targetDirection < 0)
            {
                targetDirection = 0;
            }
            else if (targetDirection > this.controlStackPanel.ActualWidth - this.scrollViewer.ActualWidth)
            {
                targetDirection = this.controlStackPanel.ActualWidth - this.scrollViewer.ActualWidth;
            }
            DoubleAnimation sb = new DoubleAnimation();
            sb.From = lastOffset;
            sb.To = targetDirection;
            sb.Duration = new Duration(TimeSpan.FromMilliseconds(800));

            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(sb);
            Storyboard.SetTarget(sb, this);
            Storyboard.SetTargetProperty(sb, new PropertyPath(HorizontalScrollRatioProperty));
            // lastOffset takes the target before the animation runs, so a second click during an
            // animation pages on from the target and not from the visible position.
            lastOffset = targetDirection;
            isMove = true;
            storyboard.Completed += (sender, e) => { isMove = false; };
            storyboard.Begin();
        }

        /// <summary>
        /// Animates to an absolute offset over 400 ms. The early return compares the raw request
        /// with lastOffset before clamping.
        /// </summary>
        public void SetScrollViewerHorizontal(double horizontalDirection)
        {
            if (horizontalDirection == lastOffset)
                return;

            double targetDirection = horizontalDirection;
            if (targetDirection < 0)
            {
                targetDirection = 0;
            }
            else if (targetDirection > this.controlStackPanel.ActualWidth - this.scrollViewer.ActualWidth)
            {
                targetDirection = this.controlStackPanel.ActualWidth - this.scrollViewer.ActualWidth;
            }
            DoubleAnimation sb = new DoubleAnimation();
            sb.From = lastOffset;
            sb.To = targetDirection;
            sb.Duration = new Duration(TimeSpan.FromMilliseconds(400));

            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(sb);
            Storyboard.SetTarget(sb, this);
            Storyboard.SetTargetProperty(sb, new PropertyPath(HorizontalScrollRatioProperty));
            lastOffset = targetDirection;
            isMove = true;
            storyboard.Completed += (sender, e) => { isMove = false; };
            storyboard.Begin();
        }

        /// <summary>
        /// Outside an animation any scroll change, such as a mouse wheel, is reverted to
        /// lastOffset, so only the paging methods can move the strip.
        /// </summary>
        private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (!isMove)
            {
                e.Handled = true;
                scrollViewer.ScrollToHorizontalOffset(lastOffset);
            }
        }

        /// <summary>
        /// Order matters: the button face and every band get the new flag before the owner is told
        /// through AllEnableAction.
        /// </summary>
        private void btnAllEnable_Click(object sender, RoutedEventArgs e)
        {
            allEqEnableFalg = !allEqEnableFalg;
            ChangeAllEnableButton();
            ChangeAllEnable();
            AllEnableAction?.Invoke();
        }

        private bool read_txt_content(string path)
        {
            string[] alllines = File.ReadAllLines(path);
            string float_reg_exp = "\\b[-]?(\\d+(\\.\\d*)?|\\.\\d+)\\b";

            double[,] r_data = new double[31, 6];

            uint line_num = 0;
            for (int i = 0; i < alllines.Length; i++)
            {
                string line_str = alllines[i];
                if (line_str.Contains("Filter") && line_str.Contains("ON") && line_str.Contains("Fc") && line_str.Contains("Gain") && line_str.Contains("Q"))
                {
                    MatchCollection align_mc = Regex.Matches(line_str, float_reg_exp);
                    int j = 0;
                    string Qc_Lshift = "";
                    foreach (Match pre_Pm in align_mc)
                    {
                        r_data[line_num, j] = Convert.ToDouble(pre_Pm.Value);
                        Qc_Lshift += pre_Pm.Value + "\t";
                        j++;
                    }
                    line_num++;
                }
            }
            if (line_num == 0)
                return false;
            else
                return true;
        }

        private void read_biquad_content(string path)
        {
            string[] alllines = File.ReadAllLines(path);
            string float_reg_exp = "\\b[-]?(\\d+(\\.\\d*)?|\\.\\d+)\\b";

            double[,] r_data = new double[1024, (int)6];

            uint line_num = 0;
            uint biquad_num = 0;
            for (int i = 0; i < alllines.Length; i++)
            {
                string line_str = alllines[i];
                if (line_str.Contains("biquad"))
                {
                    line_num++;
                    biquad_num = 0;
                }
                MatchCollection align_mc = Regex.Matches(line_str, float_reg_exp);


                if (biquad_num == 0)
                    r_data[line_num, biquad_num] = Convert.ToDouble(line_num);
                else
                    r_data[line_num, biquad_num] = Convert.ToDouble(align_mc[align_mc.Count - 1].Value);

                if (align_mc.Count > 0)
                    Console.WriteLine(align_mc[align_mc.Count - 1].Value);

                biquad_num++;

            }
        }
        /// <summary>
        /// The dialog's FileName is forwarded as is; reading the file is left to whatever
        /// ImportEqAction the owner assigned.
        /// </summary>
        private void btnImportEQ_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.InitialDirectory = @"C:\Users\user\Desktop";
            openFileDialog.Title = "请选择要打开的传递函数文件";
            openFileDialog.Filter = "AutoEQ TXT参数 (*.txt)|*.txt|AutoEQ AFR参数 (*.afr)|*.afr";
            openFileDialog.ShowDialog();
            string sFilePath = openFileDialog.FileName;
            ImportEqAction?.Invoke(sFilePath);
        }

        /// <summary>
        /// The foreground layer shows while the flag is false and hides while it is true.
        /// </summary>
        public void ChangeAllEnableButton()
        {
            if (!allEqEnableFalg)
            {
                btnAllEnable.BtnForeVisibility = Visibility.Visible;
            }
            else
            {
                btnAllEnable.BtnForeVisibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Writes the shared flag into every band's model, then has each band apply it through
        /// ChangeEnableEvent.
        /// </summary>
        public void ChangeAllEnable()
        {
            int eqNumber = eqAssemblyList.Count;
            for(int i = 0;i< eqNumber; i++)
            {
                this.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch = allEqEnableFalg;
                this.eqAssemblyList[i].ChangeEnableEvent();
            }
        }

        /// <summary>
        /// Sets the flag to true if any band is enabled and false otherwise, including when there
        /// are no bands, then updates only the button; the bands themselves are not changed.
        /// </summary>
        public void JudgeAllEQEnableEvent()
        {
            int eqNumber = eqAssemblyList.Count;
            allEqEnableFalg = false;
            for (int i = 0; i < eqNumber; i++)
            {
                if(this.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch == true)
                {
                    allEqEnableFalg = true;
                    break;
                }
            }
            ChangeAllEnableButton();
        }

        /// <summary>
        /// Only notifies the owner; this control resets nothing itself.
        /// </summary>
        private void btnAllReset_Click(object sender, RoutedEventArgs e)
        {
            AllResetAction?.Invoke();
        }


    }
}
