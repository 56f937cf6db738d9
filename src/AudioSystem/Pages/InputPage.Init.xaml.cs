/*
 * 输入页的构造与版本切换（与 OutputPage.xaml.cs 同一结构）：
 * 构造、InitPage（音量控件、EQ 绘图板）、SwitchProgramVersion、ChangeControlModel、ContainsElement。
 * 各机型的输入模块按其 StructInData 所含的结构排列（例如 DA0206F 没有 InputSource、DynamicEQ、FIR）。
 */
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.Volume;
using AudioSystem.Data;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        /// <summary>
        /// Index of the module page to show, in the order of ModuleIndex's list. It is set by the
        /// title buttons, the crossover type and version switching, and read by LoadPageWindow.
        /// </summary>
        int selectIndex = 0;

        /// <summary>
        /// One draw board is shared by the whole page. It is created once in InitPage and later
        /// resized for EQ count and sample rate when the version changes.
        /// </summary>
        UserEQDrawBoardControl eqDrawBoardControl;

        public InputPage()
        {
            InitializeComponent();
            // InitPage has to run after InitializeComponent, because it fills the named XAML hosts
            // volumeContent and borderEqualizerEqDrawBoard.
            InitPage();
        }

        private void InitPage()
        {
            volumeControl = new VolumeControl("In", 12, -80);
            volumeContent.Content = volumeControl;
            // Volume changes from the control's view model go through this page's VolumeSendValue.
            volumeControl.volumeViewModel.SendValueAction = (string sendValue) => VolumeSendValue(sendValue);

            eqDrawBoardControl = new UserEQDrawBoardControl(20000, 10, 20, -20, 28.852, 0.404, 10, 0);
            eqDrawBoardControl.SamplingFrequency = DataCollection.GetProjectInfo("SampleRate");
            eqDrawBoardControl.EqRadius = 22;
            eqDrawBoardControl.Width = 1230;
            eqDrawBoardControl.Height = 264;
            eqDrawBoardControl.Margin = new Thickness(0, 0, 2, 8);
            // The EQ count and sample rate come from the project info at start-up.
            // SwitchProgramVersion sets them again when the model changes.
            eqDrawBoardControl.EqNum = DataCollection.GetProjectInfo("InMaxEqNum");
            eqDrawBoardControl.WithOrWithoutHighPass = true;
            eqDrawBoardControl.WithOrWithoutLowPass = true;
            eqDrawBoardControl.PicBoardHeight = 234;
            eqDrawBoardControl.PicBoardWidth = 1155;
            eqDrawBoardControl.EqColor = Color.FromRgb(0x5a, 0xef, 0xae);
            eqDrawBoardControl.WithOrWithoutPhaseCurve = true;
            eqDrawBoardControl.EqShadowColor = Color.FromArgb(0x48, 0x5a, 0xef, 0xae);
            eqDrawBoardControl.PhaseCurveState = false;
            eqDrawBoardControl.PhaseCurveColor = Color.FromRgb(0xff, 0xa6, 0x19);
            // The board calls back with a band index when a point is pressed or dragged. These
            // calls go to this page's handlers for selection and sending.
            eqDrawBoardControl.NotifyChangeMouseDownEQ = (int index) => NotifyChangeMouseDownEQEvent(index);
            eqDrawBoardControl.SendEQValueAction = (int index) => DrawBoardSendValueEvent(index);

            borderEqualizerEqDrawBoard.Child = eqDrawBoardControl;
        }

        /// <summary>
        /// 切换机型：按机型显示输入模块按钮，EQ 段数随机型改变
        /// </summary>
        public void SwitchProgramVersion()
        {
            List<string> moduleList = new List<string>();
            // Each project version gets its own list of visible input modules. A version not
            // listed leaves the list empty, which collapses all module buttons and selects page 0.
            switch (DataCollection.Project_Version)
            {
                case 0:
                    moduleList.AddRange(new List<string>() { "InputSource", "Extender", "Delayed", "Equalizer", "DynamicEQ", "Xover", "FIR" });
                    break;
                case 1:
                case 5:
                case 6:
                case 8:
                case 9:
                    moduleList.AddRange(new List<string>() { "InputSource", "Extender", "Delayed", "Equalizer", "DynamicEQ", "Xover", "FIR", "FreqShifter" });
                    break;
                case 7:
                case 10:
                    // Versions 7 and 10 put AutoEQ first, so their opening page is AutoEQ (index
                    // 10).
                    moduleList.AddRange(new List<string>() { "AutoEQ", "InputSource", "Extender", "Delayed", "Equalizer", "DynamicEQ", "Xover", "FIR", "FreqShifter" });
                    break;
                case 2:
                    moduleList.AddRange(new List<string>() { "InputSource", "Extender", "Delayed", "Equalizer", "DynamicEQ", "Xover" });
                    break;
                case 3:
                case 4:
                    moduleList.AddRange(new List<string>() { "Extender", "Delayed", "Equalizer", "Xover", "Compressor" });
                    break;
            }
            ChangeControlModel(moduleList);

            // The EQ band count is refreshed on the board and, when an EqualizerControl is loaded,
            // also in the equalizer panel. This keeps both using the same number of bands.
            int eqNum = DataCollection.GetProjectInfo("InMaxEqNum");
            eqDrawBoardControl.EqNum = eqNum;
            eqDrawBoardControl.SamplingFrequency = DataCollection.GetProjectInfo("SampleRate");
            EqualizerControl equalizerControl = EqualizerContent.Content as EqualizerControl;
            // If the equalizer panel is not loaded yet, only the draw board is updated here.
            if (equalizerControl != null)
            {
                List<string> eqTypeList = new List<string>() { "EQ", "LowShelf", "HighShelf", "AllPass1", "AllPass2", "Notch" };
                List<string> highPassLowPassOrderList = new List<string>() { "6dB", "12dB" };
                equalizerControl.LoadEqualizerContorl("In", eqNum, eqTypeList, highPassLowPassOrderList, 20000, 10, 20, -20, 28.852, 0.404);
            }

            //第一个模块作为当前页
            selectIndex = moduleList.Count > 0 ? ModuleIndex(moduleList[0]) : 0;
            // The VOS import button shows only for versions 5 and 7. selectIndex is changed above
            // but the page is not reloaded here.
            btnImportVos.Visibility = (DataCollection.Project_Version == 5 || DataCollection.Project_Version == 7) ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// 模块名对应 LoadPageWindow 的 selectIndex
        /// </summary>
        private static int ModuleIndex(string module)
        {
            // IndexOf returns -1 for a name not in the list. Callers must check for -1, because
            // the list's order is also the order of the buttons array and of the selectIndex
            // values.
            List<string> order = new List<string>() { "InputSource", "Extender", "Delayed", "Reverb", "Equalizer", "DynamicEQ", "Xover", "Compressor", "FIR", "FreqShifter", "AutoEQ" };
            return order.IndexOf(module);
        }

        /// <summary>
        /// 只显示 moduleList 里的模块按钮，并按顺序放到标题栏各列
        /// </summary>
        public void ChangeControlModel(List<string> moduleList)
        {
            // The array order must match ModuleIndex's list, because that index picks the button.
            Button[] buttons = { btnInputSource, btnExtender, btnDelayed, btnReverb, btnEqualizer, btnDynamicEQ, btnXover, btnCompressor, btnFIR, btnFreqShifter, btnAEQ };
            foreach (Button button in buttons)
            {
                button.Visibility = Visibility.Collapsed;
            }

            // Adds or removes title grid columns at the front until there is one per module,
            // keeping at least one. For example, 5 modules in a 9-column grid removes 4 columns.
            int moduleCount = moduleList.Count;
            int columnCount = titleGrid.ColumnDefinitions.Count;
            while (columnCount < moduleCount)
            {
                titleGrid.ColumnDefinitions.Insert(0, new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                columnCount++;
            }
            while (columnCount > moduleCount && columnCount > 1)
            {
                titleGrid.ColumnDefinitions.RemoveAt(0);
                columnCount--;
            }

            // The i-th module's button is made visible and placed in column i. Names with no index
            // are skipped, which leaves their column empty.
            for (int i = 0; i < moduleCount; i++)
            {
                int index = ModuleIndex(moduleList[i]);
                if (index >= 0)
                {
                    buttons[index].Visibility = Visibility.Visible;
                    Grid.SetColumn(buttons[index], i);
                }
            }
        }

        /// <summary>
        /// Searches the visual tree depth-first for element, comparing by reference. The search
        /// goes down only through children that are Grids, because a non-Grid child becomes null
        /// and the recursive call returns false straight away.
        /// </summary>
        public static bool ContainsElement(Grid grid, UIElement element)
        {
            if (grid == null || VisualTreeHelper.GetChildrenCount(grid) == 0)
                return false;

            int childCount = VisualTreeHelper.GetChildrenCount(grid);
            for (int i = 0; i < childCount; i++)
            {
                UIElement child = VisualTreeHelper.GetChild(grid, i) as UIElement;
                if (child != null && (child == element || ContainsElement(child as Grid, element)))
                    return true;
            }

            return false;
        }
    }
}
