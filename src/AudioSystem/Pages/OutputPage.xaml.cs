/*
 * Builds and reconfigures the output page's controls. The constructor creates a volume control, an
 * EQ drawing board and an equalizer panel once, and connects them to page handlers through
 * delegate properties. SwitchProgramVersion maps the project version to a list of module tabs and
 * an EQ band count, then applies both to the tab bar, the draw board and the equalizer.
 * SwitchProgramVersionSpecialCase narrows the tabs for version 3 by channel. ChangeControlModel
 * lays the tabs out across a fixed-width title grid, and both switch methods update the shared
 * selectIndex field.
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
    /// Interaction logic for OutputPage.xaml
    /// </summary>
    public partial class OutputPage : Page
    {
        /// <summary>
        /// Selected module tab index. It is reset to 0 when a known version is applied, and moved
        /// from 3 to 2 when version 3 drops the FIR tab.
        /// </summary>
        int selectIndex = 0;

        VolumeControl volumeControl;
        UserEQDrawBoardControl eqDrawBoardControl;

        public OutputPage()
        {
            InitializeComponent();
            InitPage();
        }

        private void InitPage()
        {
            volumeControl = new VolumeControl("Out", 12, -80);
            volumeContent.Content = volumeControl;
            // Every value the volume view model sends is passed to VolumeSendValue.
            volumeControl.volumeViewModel.SendValueAction = (string sendValue) => VolumeSendValue(sendValue);

            eqDrawBoardControl = new UserEQDrawBoardControl(20000, 10, 20, -20, 28.852, 0.404, 10, 0);
            int eqNum = 0;
            // The band count from project info is given to both the draw board and the equalizer
            // panel, so band indices line up between them.
            eqNum = DataCollection.GetProjectInfo("OutMaxEqNum");
            eqDrawBoardControl.SamplingFrequency = DataCollection.GetProjectInfo("SampleRate");
            eqDrawBoardControl.EqRadius = 22;
            eqDrawBoardControl.Width = 1230;
            eqDrawBoardControl.Height = 264;
            eqDrawBoardControl.Margin = new Thickness(0, 0, 2, 8);
            eqDrawBoardControl.EqNum = eqNum;
            eqDrawBoardControl.WithOrWithoutHighPass = true;
            eqDrawBoardControl.WithOrWithoutLowPass = true;
            eqDrawBoardControl.PicBoardHeight = 234;           
            eqDrawBoardControl.PicBoardWidth = 1155;
            eqDrawBoardControl.EqColor = System.Windows.Media.Color.FromRgb(0x5a, 0xef, 0xae);
            eqDrawBoardControl.WithOrWithoutPhaseCurve = true;
            eqDrawBoardControl.EqShadowColor = System.Windows.Media.Color.FromArgb(0x48, 0x5a, 0xef, 0xae);
            eqDrawBoardControl.PhaseCurveState = false;
            eqDrawBoardControl.PhaseCurveColor = System.Windows.Media.Color.FromRgb(0xff, 0xa6, 0x19);
            // The lambda parameter named selectIndex is separate from the field of the same name,
            // and this wiring does not change the field.
            eqDrawBoardControl.NotifyChangeMouseDownEQ = (int selectIndex) => NotifyChangeMouseDownEQEvent(selectIndex);
            eqDrawBoardControl.SendEQValueAction = (int selectIndex) => DrawBoardSendValueEvent(selectIndex);

            borderEqualizerEqDrawBoard.Child = eqDrawBoardControl;


            // The panel is built only when the content area is empty, so an existing equalizer is
            // not replaced or wired twice.
            if (EqualizerContent.Content == null)
            {
                List<string> eqTypeList = new List<string>() { "EQ", "LowShelf", "HighShelf", "AllPass1", "AllPass2", "Notch" };
                List<string> highPassLowPassOrderList = new List<string> { "6dB", "12dB" };
                var equalizerControl = new EqualizerControl("Out", eqNum, eqTypeList, highPassLowPassOrderList, 20000, 10, 20, -20, 28.852, 0.404);
                EqualizerContent.Content = equalizerControl;
                equalizerControl.AllEnableAction = () => EqualizerAllEnableEvent();
                equalizerControl.AllResetAction = () => EqualizerAllResetEvent();
                equalizerControl.ChangeEQDrawBoardAction = (int eqSelectIndex) => ChangeEQDrawBoardEvent(eqSelectIndex);
                equalizerControl.ImportEqAction = (string sendValue) => EqualizerImportRewEvent(sendValue);
                equalizerControl.SendValueAction = (int eqIndex, string sendValue) => EqualizerSendValue(eqIndex, sendValue);
                // Each band's view model gets the same draw-board and send handlers as the panel,
                // so single-band edits take the same path. This assumes eqAssemblyList holds at
                // least eqNum entries.
                for (int i = 0; i < eqNum; i++)
                {
                    equalizerControl.eqAssemblyList[i].eQAssemblyViewModel.ChangeEQDrawBoardAction = (int eqSelectIndex) => ChangeEQDrawBoardEvent(eqSelectIndex);
                    equalizerControl.eqAssemblyList[i].eQAssemblyViewModel.SendValueAction = (int eqIndex, string sendValue) => EqualizerSendValue(eqIndex, sendValue);
                }
            }
        }

        public void SwitchProgramVersion()
        {
            List<string> moduleList = new List<string>();
            int eqNum = 0;
            // The cast relies on InitPage having placed an EqualizerControl in this content area.
            // Otherwise equalizerControl is null when LoadEqualizerContorl is called.
            EqualizerControl equalizerControl = EqualizerContent.Content as EqualizerControl;
            int version = DataCollection.Project_Version;

            // Versions outside 0–10 match no case. That leaves moduleList empty and eqNum 0, so
            // every tab is hidden and the draw board gets zero bands.
            switch (version)
            {
                case 1:
                case 5:
                case 6:
                case 8:
                case 9:
                    moduleList.AddRange(new List<string>() { "Equalizer", "Xover", "FIR", "Delayed", "Compressor", "Limiter" });
                    eqNum = 15;
                    break;
                case 0:
                case 2:
                    moduleList.AddRange(new List<string>() { "Equalizer", "Xover", "FIR", "Delayed", "Compressor", "Limiter" });
                    eqNum = 16;
                    break;
                case 3:
                case 4:
                    moduleList.AddRange(new List<string>() { "Equalizer", "Xover", "FIR", "Delayed", "Compressor", "Limiter" });
                    eqNum = 8;
                    break;
                case 7:
                    moduleList.AddRange(new List<string>() { "AutoEQ", "Equalizer", "Xover", "AutoFIR", "FIR", "Delayed", "Compressor", "Limiter" });
                    eqNum = 15;
                    break;
                case 10:
                    moduleList.AddRange(new List<string>() { "AutoEQ", "Equalizer", "Xover", "AutoFIR", "FIR", "Delayed", "Limiter" });
                    eqNum = 15;
                    break;
            }

            // Only a recognised version turns the high-pass and low-pass filters back on and
            // resets the tab selection.
            if (moduleList.Count > 0)
            {
                eqDrawBoardControl.WithOrWithoutHighPass = true;
                eqDrawBoardControl.WithOrWithoutLowPass = true;
                selectIndex = 0;
            }

            ChangeControlModel(moduleList);
            eqDrawBoardControl.EqNum = eqNum;
            List<string> eqTypeList = new List<string>() { "EQ", "LowShelf", "HighShelf", "AllPass1", "AllPass2", "Notch" };
            List<string> highPassLowPassOrderList = new List<string>() { "6dB", "12dB" };
            // The equalizer is reloaded with the version's band count and the same type and order
            // lists used in InitPage.
            equalizerControl.LoadEqualizerContorl("Out", eqNum, eqTypeList, highPassLowPassOrderList, 20000, 10, 20, -20, 28.852, 0.404);

            // Only versions 5 and 7 show the import button. Other versions in 0–10 hide it, and
            // versions outside that range leave it as it was.
            if (version == 5 || version == 7)
            {
                btnImportVos.Visibility = Visibility.Visible;
            }
            else if (version >= 0 && version <= 10)
            {
                btnImportVos.Visibility = Visibility.Collapsed;
            }
        }

        public void SwitchProgramVersionSpecialCase()
        {
            // Only project version 3 has a channel-dependent tab set, so all other versions return
            // at once.
            if (DataCollection.Project_Version != 3)
                return;

            // Channels with ID 6 or more get no FIR tab. Lower channels keep the full six-tab
            // list.
            if (DataCollection.GetInstance().systemSate.channel_ID >= 6)
            {
                List<string> moduleList = new List<string>() { "Equalizer", "Xover", "Delayed", "Compressor", "Limiter" };
                ChangeControlModel(moduleList);
                // Removing FIR, which sits at index 2, shifts Delayed from index 3 to 2. Example:
                // with Delayed selected (3), the index becomes 2 and still points at Delayed.
                if (selectIndex == 3)
                {
                    selectIndex = 2;
                }
            }
            else
            {
                List<string> moduleList = new List<string>() { "Equalizer", "Xover", "FIR", "Delayed", "Compressor", "Limiter" };
                ChangeControlModel(moduleList);
            }
        }

        /// <summary>
        /// A list longer than 8 entries is ignored and leaves the layout unchanged. Otherwise every
        /// tab button is hidden first, so only the buttons named in the list end up visible.
        /// </summary>
        public void ChangeControlModel(List<string> moduleList)
        {
            int moduleCount = moduleList.Count;
            if (moduleCount > 8)
                return;

            btnDelayed.Visibility = Visibility.Collapsed;
            btnEqualizer.Visibility = Visibility.Collapsed;
            btnXover.Visibility = Visibility.Collapsed;
            btnFIR.Visibility = Visibility.Collapsed;
            btnCompressor.Visibility = Visibility.Collapsed;
            btnLimiter.Visibility = Visibility.Collapsed;
            btnAutoFIR.Visibility = Visibility.Collapsed;
            btnAEQ.Visibility = Visibility.Collapsed;

            // The 1136-wide bar is split evenly using integer division. Example: 6 modules gives
            // 189 per tab, a 185×50 clip and 168-wide buttons; 7 modules gives 162, 158 and 141.
            int itemWidth = 1136;
            if (moduleCount != 0)
                itemWidth = 1136 / moduleCount;

            secondTitleSelectedLeft.Width = itemWidth;
            secondTitleSelectedCenter.Width = itemWidth;
            secondTitleSelectedRight.Width = itemWidth;

            Rect clipRect = new Rect(0, 0, itemWidth - 4, 50);
            rectClipLeft.Rect = clipRect;
            rectClipCenter.Rect = clipRect;
            rectClipRight.Rect = clipRect;

            // The AutoFIR and AutoEQ buttons are not resized here and keep whatever width they
            // already have.
            double buttonWidth = itemWidth - 21;
            btnDelayed.Width = buttonWidth;
            btnEqualizer.Width = buttonWidth;
            btnXover.Width = buttonWidth;
            btnFIR.Width = buttonWidth;
            btnCompressor.Width = buttonWidth;
            btnLimiter.Width = buttonWidth;

            // Star-width columns are inserted or removed at the front until their count equals the
            // module count, so each tab gets an equal share. An empty list removes every column.
            int columnCount = titleGrid.ColumnDefinitions.Count;
            while (columnCount < moduleCount)
            {
                ColumnDefinition column = new ColumnDefinition();
                column.Width = new GridLength(1, GridUnitType.Star);
                titleGrid.ColumnDefinitions.Insert(0, column);
                columnCount++;
            }
            while (columnCount > moduleCount)
            {
                titleGrid.ColumnDefinitions.RemoveAt(0);
                columnCount--;
            }

            // Each button is placed in the column matching its position in the list. A name with
            // no matching case leaves its column empty.
            for (int i = 0; i < moduleCount; i++)
            {
                Button button = null;
                switch (moduleList[i])
                {
                    case "Delayed":
                        button = btnDelayed;
                        break;
                    case "AutoEQ":
                        button = btnAEQ;
                        break;
                    case "Equalizer":
                        button = btnEqualizer;
                        break;
                    case "Xover":
                        button = btnXover;
                        break;
                    case "AutoFIR":
                        button = btnAutoFIR;
                        break;
                    case "FIR":
                        button = btnFIR;
                        break;
                    case "Compressor":
                        button = btnCompressor;
                        break;
                    case "Limiter":
                        button = btnLimiter;
                        break;
                }
                if (button != null)
                {
                    button.Visibility = Visibility.Visible;
                    Grid.SetColumn(button, i);
                }
            }
        }

        /// <summary>
        /// Returns true when element is found among the grid's visual children. The search recurses
        /// only into children that are Grids; other containers become null through the cast and are
        /// not searched. A null grid, or one with no children, returns false.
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
