/*
 * Runs the home page of an audio processor UI. It builds a stack of four input-channel strips and
 * a stack of eight output-channel strips, plus a grid of mix buttons that connect each input to
 * each output. Many methods branch on the static DataCollection.Project_Version to pick the
 * model's StructUserData block, bar names, grid shape and channel counts. User actions arrive
 * through the strips' view-model delegates or a mix-button click, update the shared StructUserData
 * arrays and leave through SendQueue.SendFrame. The SwitchProgramVersion methods reshape the
 * strips and grid for the current model, and ChangeHomeData fills them from stored data.
 */
using AudioSystem.ControlModel.InputOptions;
using AudioSystem.ControlModel.OutputOptions;
using AudioSystem.Data;
using AudioSystem.Windows;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WPFUserControls.WPFUserControl.UserButton;
using StructUserData = AudioSystem.Data.StructData.StructUserData;

namespace AudioSystem.Pages
{
    /// <summary>
    /// HomePage0408.xaml 的交互逻辑
    /// </summary>
    public partial class HomePage0408 : System.Windows.Controls.Page
    {

        /// <summary>
        /// 跳转到当前类型的通道界面
        /// </summary>
        public Action<string, int, int> InputSwitchPageAction;

        /// <summary>
        /// Raised by OutputSwitchPage with "Out", the output channel index and a page index. The
        /// input counterpart above is raised by InputSwitchPage with "In". Both calls use ?.Invoke,
        /// so nothing happens while no handler is attached.
        /// </summary>
        public Action<string, int, int> OutputSwitchPageAction;

        /// <summary>
        /// Channel type and index of the strip whose rename was last requested.
        /// channel_rename_envent stores them before it opens the dialog. The dialog callback
        /// updateChannelNameItemEvent receives only the new text and reads these fields to know
        /// which channel to rename. ch_type is later cast straight to Channel_Type.
        /// </summary>
        public int ch_type = 0;
        public int ch_id = 0;


        /// <summary>
        /// InitializeComponent must run first, because InitPage and InitMIXButtonCommand use
        /// stackPanelInPut, stackPanelOutPut and contentGrid, which the XAML creates. After
        /// construction the strips carry only the default bar lists. The model-specific layout
        /// appears only when SwitchProgramVersionInPut, SwitchProgramVersionOutPut and
        /// SwitchProgramVersionMix are called.
        /// </summary>
        public HomePage0408()
        {
            InitializeComponent();
            InitPage();
            InitMIXButtonCommand();
        }

        /// <summary>
        /// 页面参数初始化
        /// </summary>
        public void InitPage()
        {


            // Four input strips are built, which matches the largest barCount that
            // SwitchProgramVersionInPut uses. Models with fewer inputs later hide the extra strips
            // instead of removing them. Because strips are only added here, the stack index of
            // each strip equals its channel index, and the methods that use Children[channelId]
            // depend on this.
            for (int i = 0; i < 4; i++)
            {
                InOptionsControl inOptionsControl = new InOptionsControl(i, 4);
                // Names are one-based: strip 0 becomes Input1 and strip 3 becomes Input4.
                inOptionsControl.Name = "Input" + (i + 1).ToString();
                inOptionsControl.HorizontalAlignment = HorizontalAlignment.Right;
                inOptionsControl.VerticalAlignment = VerticalAlignment.Center;
                inOptionsControl.Width = 632;
                inOptionsControl.Height = 77;
                // Neighbouring strips overlap by one pixel at each shared edge. The first strip
                // pulls in only its bottom edge by 1, the last only its top edge, and the middle
                // strips both edges. For example, strip 0's bottom and strip 1's top each have a
                // margin of -1.
                if (i == 0)
                {
                    inOptionsControl.Margin = new Thickness(0, 0, 0, -1);
                }
                else if (i == 3)
                {
                    inOptionsControl.Margin = new Thickness(0, -1, 0, 0);
                }
                else
                {
                    inOptionsControl.Margin = new Thickness(0, -1, 0, -1);
                }
                // The strip's view model calls back into this page. SendValueAction reaches
                // InputOptionsSendValue, which acts only on "Polarity" and "Mute".
                // SwitchPageAction reaches InputSwitchPage with the channel and the bar's name.
                // updateRenameAction opens the rename dialog through channel_rename_envent with a
                // channel type and index.
                inOptionsControl.inputOptionsViewlModel.SendValueAction = InputOptionsSendValue;
                inOptionsControl.inputOptionsViewlModel.SwitchPageAction = InputSwitchPage;
                inOptionsControl.inputOptionsViewlModel.updateRenameAction = channel_rename_envent;

                #region 输入通道控件名称

                // Initial bar list, used until SwitchProgramVersionInPut replaces it with the
                // model's own list. InputSwitchPage matches these strings exactly, so a name that
                // no case lists falls back to the starting page index.
                List<string> inBarValues = new List<string>
                {
                    "Expender",
                    "Gain",
                    "Delayed",
                    "Equalizer",
                    "Xover",
                    "DynamicEQ",
                };

                #endregion

                // A new list is built on every pass, so each strip receives its own list instance.
                inOptionsControl.ChangeControl(inBarValues);
                stackPanelInPut.Children.Add(inOptionsControl);
            }
            // Eight output strips are built, which matches the largest outBarCount in
            // SwitchProgramVersionOutPut. They use the same one-pixel overlap and delegate wiring
            // as the inputs, with OutputOptionsSendValue and OutputSwitchPage as the targets.
            for (int i = 0; i < 8; i++)
            {
                OutOptionsControl outOptionsControl = new OutOptionsControl(i, 8);
                outOptionsControl.Name = "Output" + (i + 1).ToString();
                outOptionsControl.HorizontalAlignment = HorizontalAlignment.Left;
                outOptionsControl.VerticalAlignment = VerticalAlignment.Center;
                outOptionsControl.Width = 500;
                outOptionsControl.Height = 77;
                // Same edge rule as the inputs, but the last strip is index 7: only index 0 keeps
                // its top edge and only index 7 keeps its bottom edge.
                if (i == 0)
                {
                    outOptionsControl.Margin = new Thickness(0, 0, 0, -1);
                }
                else if (i == 7)
                {
                    outOptionsControl.Margin = new Thickness(0, -1, 0, 0);
                }
                else
                {
                    outOptionsControl.Margin = new Thickness(0, -1, 0, -1);
                }
                // Both stacks share channel_rename_envent; the channel type it receives is what
                // later tells updateChannelNameItemEvent which name table to write.
                outOptionsControl.outOptionsViewModel.SendValueAction = OutputOptionsSendValue;
                outOptionsControl.outOptionsViewModel.SwitchPageAction = OutputSwitchPage;
                outOptionsControl.outOptionsViewModel.updateRenameAction = channel_rename_envent;

                #region 输出通道控件名称

                // Initial output bar list, later replaced by SwitchProgramVersionOutPut.
                // OutputSwitchPage maps these names, for example "FIR" to page 3 and "Limiter" to
                // page 4. A name it does not list falls to its starting index of 1.
                List<string> OutBarValues = new List<string>
                {
                    "Gain",
                    "Delayed",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Compressor",
                    "Limiter",
                };

                #endregion

                outOptionsControl.ChangeControl(OutBarValues);
                stackPanelOutPut.Children.Add(outOptionsControl);
            }
        }

        /// <summary>
        /// 初始化所有按键响应命令
        /// </summary>
        private void InitMIXButtonCommand()
        {
            // The child count is taken once, so only buttons present in contentGrid at this moment
            // get wired.
            int childrenCount = contentGrid.Children.Count;

            for (int i = 0; i < childrenCount; i++)
            {
                // The type test skips every child that is not a ScreenButton, so other elements
                // placed in the grid are left alone.
                if (contentGrid.Children[i] is ScreenButton button)
                {
                    // Removing the handler before adding it keeps at most one subscription per
                    // button, even if this method runs more than once. Without this, a repeated
                    // call would make one click toggle the button twice.
                    button.Click -= MixButton_Click;
                    button.Click += MixButton_Click;
                }
            }
        }

        /// <summary>
        /// 输入通道切换界面
        /// </summary>
        public void InputSwitchPage(int channelId, string controlName)
        {
            // The starting index is the fallback for names that the switch does not set. It is 0
            // normally and 1 on Proj0409BS and Proj0202_T4. It applies to unknown names through
            // default, and to "Gain" and "Fir" on models outside their lists. Example: "Gain" on
            // Proj0409BS keeps 1, while on Proj0408AS it becomes 0.
            int index = 0;

            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS || DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                index = 1;
            }
            // Each case maps the clicked bar's name to the page index passed to
            // InputSwitchPageAction. A switch on a string compares with exact, case-sensitive
            // equality, so the bar names must match these literals character for character.
            switch (controlName)
            {
                case "InputSource":
                    index = 0;
                    break;
                case "Expender":
                    index = 1;
                    break;
                case "Delayed":
                    index = 2;
                    break;
                case "Reverb":
                    index = 3;
                    break;
                case "Equalizer":
                    index = 4;
                    break;
                case "DynamicEQ":
                    index = 5;
                    break;
                case "Xover":
                    index = 6;
                    break;
                case "Compressor":
                    index = 7;
                    break;
                case "Gain":
                    // On the models listed here, Gain opens page 0, the same page as InputSource.
                    // Every other model leaves index at its starting value.
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2 || DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4 || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        index = 0;
                    }
                    break;
                case "Fir":
                    // Page 8 is used only on the listed models. Elsewhere the starting index
                    // remains; for example, Proj0202_T4 yields 1 and a model outside both lists
                    // yields 0.
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2 || DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4 || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        index = 8;
                    }
                    break;
                case "FreqShift":
                    index = 9;
                    break;
                case "AEQ":
                    index = 10;
                    break;
                case "AutoFIR":
                    index = 11;
                    break;
                default:
                    break;
            }
            // The "In" tag lets one handler serve both directions; OutputSwitchPage passes "Out"
            // with the same argument order.
            InputSwitchPageAction?.Invoke("In", channelId, index);
        }

        /// <summary>
        /// 输出通道切换界面
        /// </summary>
        public void OutputSwitchPage(int channelId, string controlName)
        {
            // Starts at 1, which is also Equalizer's page. Unknown names, and "Gain" on models
            // missing from the list below, therefore open page 1. Example: "Gain" on Proj0409BS
            // gives 1, "Gain" on Proj0408XS gives 0, and "Delayed" gives 0 on every model.
            int index = 1;
            switch (controlName)
            {
                case "Delayed":
                    index = 0;
                    break;
                case "Equalizer":
                    index = 1;
                    break;
                case "Xover":
                    index = 2;
                    break;
                case "FIR":
                    index = 3;
                    break;
                case "Limiter":
                    index = 4;
                    break;
                case "Compressor":
                    index = 5;
                    break;
                case "Gain":
                    // On the listed models, Gain shares page 0 with Delayed. Proj0409BS and
                    // Proj0202_T4 are not in this list.
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2 || DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4 || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5
                        || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        index = 0;
                    }
                    break;
                // These page numbers, 10 and 11, are the same ones InputSwitchPage uses for the
                // same names.
                case "AEQ":
                    index = 10;
                    break;
                case "AutoFIR":
                    index = 11;
                    break;
                default:
                    break;
            }
            OutputSwitchPageAction?.Invoke("Out", channelId, index);
        }

        /// <summary>
        /// 输入通道联系组获取
        /// </summary>
        public void GetInputLinkGroup(byte currentIndex)
        {
            // Every flag is cleared first, so channels marked by an earlier call do not stay in
            // the group. The array is shared through the DataCollection instance and is read by
            // InputOptionsSendValue right after this call.
            for (int i = 0; i < DataCollection.GetInstance().linkInGroup.Length; i++)
            {
                DataCollection.GetInstance().linkInGroup[i] = false;
            }
            // currentIndex must be a valid index into stackPanelInPut. The strip at that index is
            // the reference whose LinkGroup every strip is compared with.
            int AllLentth = stackPanelInPut.Children.Count;

            InOptionsControl Source = (stackPanelInPut.Children[currentIndex] as InOptionsControl);
            // Each strip whose LinkGroup equals the source's sets the flag at its own index, so
            // the source always marks itself. Example: if strips 0 and 2 hold equal LinkGroup
            // values and currentIndex is 2, flags 0 and 2 become true. Hidden strips are compared
            // as well, and linkInGroup needs at least as many slots as there are strips.
            for (int i = 0; i < AllLentth; i++)
            {
                InOptionsControl Target = (stackPanelInPut.Children[i] as InOptionsControl);

                if (Source.inputOptionsViewlModel.InputOptionsDataModel.LinkGroup == Target.inputOptionsViewlModel.InputOptionsDataModel.LinkGroup)
                {
                    DataCollection.GetInstance().linkInGroup[i] = true;
                }

            }
        }

        /// <summary>
        /// 输出通道联系组获取
        /// </summary>
        public void GetOutputLinkGroup(byte currentIndex)
        {
            // Same procedure as GetInputLinkGroup, but for the output stack and linkOutGroup. The
            // source strip's own slot is always set, and every one of the eight strips is
            // compared, hidden or not.
            for (int i = 0; i < DataCollection.GetInstance().linkOutGroup.Length; i++)
            {
                DataCollection.GetInstance().linkOutGroup[i] = false;
            }
            int AllLentth = stackPanelOutPut.Children.Count;

            OutOptionsControl Source = (stackPanelOutPut.Children[currentIndex] as OutOptionsControl);
            for (int i = 0; i < AllLentth; i++)
            {
                OutOptionsControl Target = (stackPanelOutPut.Children[i] as OutOptionsControl);
                if (Source.outOptionsViewModel.OutOptionsDataModel.LinkGroup == Target.outOptionsViewModel.OutOptionsDataModel.LinkGroup)
                {
                    DataCollection.GetInstance().linkOutGroup[i] = true;
                }
            }
        }

        /// <summary>
        /// 更换Mix界面
        /// </summary>
        public void SwitchProgramVersionMix()
        {
            // Every mix button is hidden first. Each branch below then only has to reveal its own
            // buttons, and a model matched by no branch ends with an empty grid.
            int ChildrenCount = contentGrid.Children.Count;
            #region 先全部隐藏
            for (int i = 0; i < ChildrenCount; i++)
            {
                if (contentGrid.Children[i] is ScreenButton button)
                {
                    button.Visibility = Visibility.Hidden;
                }
            }
            #endregion

            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1
                || DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5
                || DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS || DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS
                || DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6 || DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
            {
                // Models with 4 inputs and 8 outputs, together with Proj0409BS, share one 138x619
                // grid and one background image.
                mixGrid.Width = 138;
                mixGrid.Height = 619;
                mixGrid.Margin = new Thickness(0, 0, 0, 26);
                mixGrid.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MixGridBack.png", UriKind.RelativeOrAbsolute))
                };
                // Here columnCount holds the row count, and rowCount below holds the column count.
                // Definitions are removed or inserted at index 1, so the first definition stays in
                // place. The loop ends with exactly 8 rows; for example, 6 rows gain two star
                // rows. The grid needs at least one existing row, since Insert(1, …) on an empty
                // collection is out of range.
                int columnCount = contentGrid.RowDefinitions.Count;
                if (columnCount > 8)
                {
                    while (columnCount > 8)
                    {
                        contentGrid.RowDefinitions.RemoveAt(1);
                        columnCount--;
                    }
                }
                else if (columnCount < 8)
                {
                    while (columnCount < 8)
                    {
                        RowDefinition row = new RowDefinition();
                        row.Height = new GridLength(1, GridUnitType.Star);
                        contentGrid.RowDefinitions.Insert(1, row);
                        columnCount++;
                    }
                }

                // Brings the grid to exactly 4 columns by the same rule, again keeping the first
                // definition and working at index 1.
                int rowCount = contentGrid.ColumnDefinitions.Count;
                if (rowCount > 4)
                {
                    while (rowCount > 4)
                    {
                        contentGrid.ColumnDefinitions.RemoveAt(1);
                        rowCount--;
                    }

                }
                else if (rowCount < 4)
                {
                    while (rowCount < 4)
                    {
                        ColumnDefinition column = new ColumnDefinition();
                        column.Width = new GridLength(1, GridUnitType.Star);
                        contentGrid.ColumnDefinitions.Insert(1, column);
                        rowCount++;
                    }
                }

                // Button names are "btnMix" followed by an input digit and an output digit.
                // "btnMix" has six characters, so Substring(6,1) is the input and Substring(7,1)
                // the output, each made zero-based. Example: btnMix37 gives j=2 and k=6 and is
                // placed at column 2, row 6. Only one digit is read per axis.
                for (int i = 0; i < ChildrenCount; i++)
                {
                    if (contentGrid.Children[i] is ScreenButton button)
                    {
                        int j = Convert.ToInt32(button.Name.Substring(6, 1)) - 1;
                        int k = Convert.ToInt32(button.Name.Substring(7, 1)) - 1;
                        // Buttons beyond 4 inputs or 8 outputs stay hidden from the first loop.
                        // Columns stand for inputs and rows for outputs.
                        if ((k < 8) && (j < 4))
                        {
                            button.Visibility = Visibility.Visible;
                            Grid.SetColumn(button, j);
                            Grid.SetRow(button, k);
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
            {
                // Proj0404_M4 keeps the 8-row, 4-column grid of the 4x8 models, but with its own
                // background, and reveals only a 4x4 block of buttons.
                mixGrid.Width = 138;
                mixGrid.Height = 619;
                mixGrid.Margin = new Thickness(0, 0, 0, 26);
                mixGrid.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MixGrid0404Back.png", UriKind.RelativeOrAbsolute))
                };
                int rowCount = contentGrid.RowDefinitions.Count;
                if (rowCount > 8)
                {
                    while (rowCount > 8)
                    {
                        contentGrid.RowDefinitions.RemoveAt(1);
                        rowCount--;
                    }
                }
                else if (rowCount < 8)
                {
                    while (rowCount < 8)
                    {
                        RowDefinition row = new RowDefinition();
                        row.Height = new GridLength(1, GridUnitType.Star);
                        contentGrid.RowDefinitions.Insert(1, row);
                        rowCount++;
                    }
                }

                // Unlike the branch above, the names here match their contents: rowCount counts
                // rows and colCount counts columns.
                int colCount = contentGrid.ColumnDefinitions.Count;
                if (colCount > 4)
                {
                    while (colCount > 4)
                    {
                        contentGrid.ColumnDefinitions.RemoveAt(1);
                        colCount--;
                    }
                }
                else if (colCount < 4)
                {
                    while (colCount < 4)
                    {
                        ColumnDefinition column = new ColumnDefinition();
                        column.Width = new GridLength(1, GridUnitType.Star);
                        contentGrid.ColumnDefinitions.Insert(1, column);
                        colCount++;
                    }
                }

                for (int i = 0; i < ChildrenCount; i++)
                {
                    if (contentGrid.Children[i] is ScreenButton button)
                    {
                        int j = Convert.ToInt32(button.Name.Substring(6, 1)) - 1;
                        int k = Convert.ToInt32(button.Name.Substring(7, 1)) - 1;
                        // Rows are offset by two, so the 4x4 block sits in rows 2 to 5 of the 8.
                        // For example, btnMix13 gives j=0 and k=2 and goes to column 0, row 4.
                        if ((k < 4) && (j < 4))
                        {
                            button.Visibility = Visibility.Visible;
                            Grid.SetColumn(button, j);
                            Grid.SetRow(button, k + 2);
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2 || DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                // The 2-in, 6-out models use a smaller 107x470 grid with a larger bottom margin of
                // 100.
                mixGrid.Width = 107;
                mixGrid.Height = 470;
                mixGrid.Margin = new Thickness(0, 0, 0, 100);
                mixGrid.Background = new ImageBrush
                {
                    ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MixGrid0206Back.png", UriKind.RelativeOrAbsolute))
                };
                // This grid gets 6 rows, one per output, and 2 columns, one per input, again
                // trimming or inserting at index 1.
                int rowCount = contentGrid.RowDefinitions.Count;
                if (rowCount > 6)
                {
                    while (rowCount > 6)
                    {
                        contentGrid.RowDefinitions.RemoveAt(1);
                        rowCount--;
                    }
                }
                else if (rowCount < 6)
                {
                    while (rowCount < 6)
                    {
                        RowDefinition row = new RowDefinition();
                        row.Height = new GridLength(1, GridUnitType.Star);
                        contentGrid.RowDefinitions.Insert(1, row);
                        rowCount++;
                    }
                }

                int colCount = contentGrid.ColumnDefinitions.Count;
                if (colCount > 2)
                {
                    while (colCount > 2)
                    {
                        contentGrid.ColumnDefinitions.RemoveAt(1);
                        colCount--;
                    }
                }
                else if (colCount < 2)
                {
                    while (colCount < 2)
                    {
                        ColumnDefinition column = new ColumnDefinition();
                        column.Width = new GridLength(1, GridUnitType.Star);
                        contentGrid.ColumnDefinitions.Insert(1, column);
                        colCount++;
                    }
                }


                for (int i = 0; i < ChildrenCount; i++)
                {
                    if (contentGrid.Children[i] is ScreenButton button)
                    {
                        int j = Convert.ToInt32(button.Name.Substring(6, 1)) - 1;
                        int k = Convert.ToInt32(button.Name.Substring(7, 1)) - 1;
                        // Only the 2x6 block is shown, with no row offset. For example, btnMix26
                        // gives j=1 and k=5 and lands at column 1, row 5.
                        if ((k < 6) && (j < 2))
                        {
                            button.Visibility = Visibility.Visible;
                            Grid.SetColumn(button, j);
                            Grid.SetRow(button, k);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 更换主界面显示界面
        /// </summary>
        public void SwitchProgramVersionInPut()
        {
            // barValues holds the model's bar names, and barCount is the number of strips to show.
            // A model matched by no branch leaves the list empty and barCount at 0, which hides
            // every input strip.
            int ChildrenCount = stackPanelInPut.Children.Count;
            List<string> barValues = new List<string>();
            int barCount = 0;
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
            {
                // Proj0408AS begins with InputSource and Expender and ends with FIR, across four
                // visible strips.
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
            {
                // Proj0408_S1 replaces Expender with FreqShifter and ends with Delayed instead of
                // FIR.
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "Delayed",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
            {
                // Proj0206_T2 uses the same names as Proj0408_S1 except Expender for FreqShifter,
                // but shows only the first two strips.
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "Delayed",
                });
                barCount = 2;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
            {
                // Proj0409BS and Proj0202_T4 share a four-name list without InputSource. They
                // differ only in strip count: 4 here and 2 below.
                barValues.AddRange(new List<string>
                {
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "Compressor",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                barValues.AddRange(new List<string>
                {
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "Compressor",
                });
                barCount = 2;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
            {
                // Proj0408BS, Proj0408CS, Proj0404_M4 and Proj0408_M5 use the same six names, all
                // with four visible strips.
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
            {
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
            {
                // Proj0408XS, and Proj0408_M6 below, put AutoEQ where the other models have Gain.
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "AutoEQ",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
            {
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
            {
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
            {
                barValues.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "AutoEQ",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR",
                });
                barCount = 4;
            }

            // Every strip receives the list and InitControl(i, barCount), whether or not it is
            // visible. Strips are hidden, never removed, so stack index and channel index stay
            // equal for the methods that use Children[index].
            for (int i = 0; i < ChildrenCount; i++)
            {
                InOptionsControl control = (stackPanelInPut.Children[i] as InOptionsControl);
                control.ChangeControl(barValues);
                control.InitControl(i, barCount);

                // Example: on Proj0206_T2, barCount is 2, so strips 0 and 1 are visible and strips
                // 2 and 3 are hidden.
                if (i < barCount)
                {
                    control.Visibility = Visibility.Visible;
                }
                else
                    control.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 更换输出界面显示界面
        /// </summary>
        public void SwitchProgramVersionOutPut()
        {
            // Mirrors SwitchProgramVersionInPut for the output stack. A model matched by no branch
            // leaves the list empty and outBarCount at 0, which hides all eight output strips.
            int ChildrenCount = stackPanelOutPut.Children.Count;
            List<string> OutBarValues = new List<string>();
            int outBarCount = 0;
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
            {
                // Most models share the seven-name list of Gain, Equalizer, Xover, FIR, Delayed,
                // Compressor and Limiter. They differ only in how many strips are visible.
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                outBarCount = 8;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                outBarCount = 8;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                // Proj0206_T2 shows six outputs, so strips 6 and 7 are hidden.
                outBarCount = 6;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                // Proj0409BS shows all eight strips, but the loop below takes FIR off the list for
                // its last two.
                outBarCount = 8;


            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                // Proj0202_T4 shows six output strips, the same count as Proj0206_T2.
                outBarCount = 6;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                outBarCount = 8;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                outBarCount = 8;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
            {
                // Proj0408XS, and Proj0408_M6 below, drop Gain and Compressor and add AutoEQ and
                // AutoFIR.
                OutBarValues.AddRange(new List<string>
                {
                    "AutoEQ",
                    "Equalizer",
                    "Xover",
                    "AutoFIR",
                    "FIR",
                    "Delayed",
                    "Limiter",
                });
                outBarCount = 8;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4) 
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                // Proj0404_M4 shows four outputs, which matches the four output names
                // update_allch_name reads for it.
                outBarCount = 4;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter",
                });
                outBarCount = 8;
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
            {
                OutBarValues.AddRange(new List<string>
                {
                    "AutoEQ",
                    "Equalizer",
                    "Xover",
                    "AutoFIR",
                    "FIR",
                    "Delayed",
                    "Limiter",
                });
                outBarCount = 8;
            }


            // One list instance is shared by every strip in this loop.
            for (int i = 0; i < ChildrenCount; i++)
            {
                // On Proj0409BS, FIR is removed from the shared list once the loop reaches index
                // 6, before that strip's ChangeControl. Later Remove calls find nothing and do
                // nothing, so indexes 6 and 7 are given the list without FIR.
                if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS && i >= 6)
                {
                    OutBarValues.Remove("FIR");
                }
                OutOptionsControl control = (stackPanelOutPut.Children[i] as OutOptionsControl);
                control.ChangeControl(OutBarValues);
                control.InitControl(i, outBarCount);
                // Example: with outBarCount 4 on Proj0404_M4, strips 0 to 3 are visible and strips
                // 4 to 7 are hidden.
                if (i < outBarCount)
                {
                    control.Visibility = Visibility.Visible;
                }
                else
                    control.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 读取当前工程文件数据并改变界面显示
        /// </summary>
        public void ChangeHomeData()
        {
            // The channel counts come from GetProjectInfo, not from the strip stacks. They must
            // not exceed 4 inputs or 8 outputs, or Children[index] in the refresh methods goes out
            // of range. A count of 0 skips that stack.
            int count = 0;
            count = DataCollection.GetProjectInfo("InMaxChNum");
            for (int i = 0; i < count; i++)
            {
                ChangeInputOptionsData(i);
            }
            int count1 = 0;
            count1 = DataCollection.GetProjectInfo("OutMaxChNum");
            for (int u = 0; u < count1; u++)
            {
                ChangeOutputOptionsData(u);
            }
            // The mix buttons and channel names are refreshed after the strips. Each step reads
            // the StructUserData block that Project_Version selects.
            ChangeMixData();
            update_allch_name();
        }

        /// <summary>
        /// 根据当前工程改变输入部分主界面数据显示
        /// </summary>
        private void ChangeInputOptionsData(int index)
        {
            // One User_State is reused for two reads. It is first set to module 0x02 and data 0x02
            // for the value stored as polarity, then to 0x00 and 0x00 for the value stored as
            // mute. Data_handle receives null as the value in read mode. Its result is unboxed to
            // Boolean, so anything other than a boxed bool throws.
            User_State userState = new User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = Channel_Type.InChannel;
            userState.readAndWrite_Type = ReadAndWrite_Type.Read;
            userState.channel_ID = (byte)index;
            userState.module_ID = 0x02;
            userState.data_ID = 0x02;
            Boolean InPolarity = (Boolean)DataCollection.GetInstance().handleBaseData.Data_handle(userState, null);
            userState.module_ID = 0x00;
            userState.data_ID = 0x00;
            Boolean InMute = (Boolean)DataCollection.GetInstance().handleBaseData.Data_handle(userState, null);

            // The strip's data model is updated first, then ChangeButton("All") redraws the
            // strip's buttons from it. Reversing the order would draw the old state.
            InOptionsControl item = (stackPanelInPut.Children[index] as InOptionsControl);
            item.inputOptionsViewlModel.InputOptionsDataModel.IsMute = InMute;
            item.inputOptionsViewlModel.InputOptionsDataModel.PolarityValue = InPolarity;
            item.ChangeButton("All");
        }

        /// <summary>
        /// 根据当前工程改变输出部分主界面数据显示
        /// </summary>
        private void ChangeOutputOptionsData(int index)
        {
            // Same two reads as the input version, with channel_Type set to OutChannel and the
            // result written to the output strip at the same index.
            User_State userState = new User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = Channel_Type.OutChannel;
            userState.readAndWrite_Type = ReadAndWrite_Type.Read;
            userState.channel_ID = (byte)index;
            userState.module_ID = 0x02;
            userState.data_ID = 0x02;
            Boolean OutPolarity = (Boolean)DataCollection.GetInstance().handleBaseData.Data_handle(userState, null);
            userState.module_ID = 0x00;
            userState.data_ID = 0x00;
            Boolean OutMute = (Boolean)DataCollection.GetInstance().handleBaseData.Data_handle(userState, null);

            OutOptionsControl item = (stackPanelOutPut.Children[index] as OutOptionsControl);
            item.outOptionsViewModel.OutOptionsDataModel.IsMute = OutMute;
            item.outOptionsViewModel.OutOptionsDataModel.PolarityValue = OutPolarity;
            item.ChangeButton("All");
        }

        /// <summary>
        /// 重命名界面，打开界面
        /// </summary>
        /// <param name="chtype"></param>
        /// <param name="channelId"></param>
        public void channel_rename_envent(int chtype, int channelId)
        {
            // The fields are set before the dialog opens, because the dialog's callback reads them
            // to find the channel it renames.
            ch_type = chtype;
            ch_id = channelId;
            RenameWindow window = new RenameWindow();
            // reNameItemText is assigned through the type, not the window instance, so it holds
            // this page's callback for whichever rename window invokes it.
            RenameWindow.reNameItemText = updateChannelNameItemEvent;
            window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // ShowDialog blocks until the window closes, so the rename, if any, has run through
            // the callback by the time this method returns.
            window.ShowDialog();
        }

        /// <summary>
        /// 重命名当前页面名称
        /// </summary>
        public void update_allch_name()
        {
            // buf is reused for every channel. Each pass overwrites all 25 bytes, so no bytes from
            // an earlier name carry over.
            String render_name = null;
            byte[] buf = new byte[25];
            // Each branch picks the model's StructUserData block and its channel counts: 4 and 8
            // for the 0408 models and Proj0409BS, 2 and 6 for Proj0206_T2 and Proj0202_T4, and 4
            // and 4 for Proj0404_M4.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408AData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    // The bytes are decoded as UTF-8 and then cut at the first NUL. For example,
                    // "Mic" stored as three letters and 22 zero bytes is shown as "Mic".
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    // The as cast and the null check skip a child that is not an InOptionsControl
                    // instead of throwing.
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408AData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0408_S1 reads from stuDA0408Data, the block without a letter suffix, with four
            // input names and eight output names.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408Data.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408Data.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
            {
                // Two-input model: only strips 0 and 1 get names, matching the two strips
                // SwitchProgramVersionInPut leaves visible.
                for (int i = 0; i < 2; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0206Data.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                // Six output names, so output strips 6 and 7 keep whatever text they already had.
                for (int i = 0; i < 6; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0206Data.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
            {
                // Proj0409BS reads its names from the stuDA0408FData block.
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408FData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408FData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                // Proj0202_T4 reads from stuDA0206FData, with the same 2 and 6 counts as
                // Proj0206_T2.
                for (int i = 0; i < 2; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0206FData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 6; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0206FData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0408BS reads from stuDA0408BData, with four input names and eight output names.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408BData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408BData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0408CS reads from stuDA0408CData, with the same counts.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408CData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408CData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0408XS reads from stuDA0408XData.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408XData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408XData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0404_M4 reads from stuDA0404MData, and its output loop stops at 4.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0404MData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                // Four output names, so output strips 4 to 7 keep their earlier text.
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0404MData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0408_M5 reads from stuDA0408MData.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408MData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408MData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
            // Proj0408_M6 reads from stuDA0408NData.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408NData.structUserData.stChName.InChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelInPut.Children[i];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
                for (int i = 0; i < 8; i++)
                {
                    for (int u = 0; u < 25; u++)
                    {
                        buf[u] = StructUserData.stuDA0408NData.structUserData.stChName.OutChName[i].ChannelName[u];
                    }
                    render_name = System.Text.Encoding.UTF8.GetString(buf);
                    render_name = RemoveZeroWidthCharacters(render_name);
                    var child = this.stackPanelOutPut.Children[i];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = render_name;
                    }
                }
            }
        }

        /// <summary>
        /// 本地日志文件
        /// </summary>
        /// <param name="logMessage"></param>
        public static void log(string logMessage)
        {
            //确定日志保存路径 保存在项目的bin文件夹下
            string dirction = AppDomain.CurrentDomain.BaseDirectory;
            // Drops the trailing separator of BaseDirectory, turns forward slashes into
            // backslashes, then cuts at the last backslash to step up one folder. Example: X\bin\
            // becomes X\bin, then X, then X\logs\MM-dd\ with today's month and day.
            dirction = dirction.Remove(dirction.Length - 1, 1);
            dirction = dirction.Replace("/", "\\");
            dirction = dirction.Substring(0, dirction.LastIndexOf("\\"));
            dirction = dirction + "\\logs\\" + System.DateTime.Now.Date.ToString("MM-dd") + "\\";

            // CreateDirectory also creates any missing parent folders, so a missing logs folder is
            // made in the same call.
            if (!System.IO.Directory.Exists(dirction))
            {
                System.IO.Directory.CreateDirectory(dirction);
            }
            dirction = dirction + "log.txt";

            // Opened in append mode with UTF-8. Messages from the same day collect in one log.txt,
            // and a new folder starts each day.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(dirction, true, System.Text.Encoding.UTF8);
            // The literal "date" is a marker: it writes today's date at midnight, taken from
            // DateTime.Now.Date, instead of the word itself.
            if (logMessage == "date")
            {
                writer.WriteLine(System.DateTime.Now.Date);
            }
            else
                writer.WriteLine(logMessage);

            writer.Close();
        }

        /// <summary>
        /// 名称的中间未知字符移除项目名称字符后面的掩码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string RemoveZeroWidthCharacters(string input)
        {
            // 查找第一个空字符的位置
            int nullCharIndex = input.IndexOf('\0');

            // Returns the text before the first NUL, or the whole input when there is none. For
            // example, "Amp\0\0" gives "Amp" and "\0Amp" gives an empty string. The two checks
            // cover every case between them, so the initial value is always replaced. Despite the
            // method's name, only NUL is handled.
            string result = " ";
            if (nullCharIndex >= 0)
            {
                // 截取空字符之前的字符串
                result = input.Remove(nullCharIndex);
            }
            if (nullCharIndex < 0)
            {
                result = input;
            }

            return result;
        }

        /// <summary>
        /// 名称输入完成后进行重命名
        /// </summary>
        /// <param name="name"></param>
        private void updateChannelNameItemEvent(string name)
        {
            // ch_type and ch_id come from channel_rename_envent. ch_type is cast directly to
            // Channel_Type, so it must hold one of that enum's numeric values.
            User_State userState = new User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = (Channel_Type)ch_type;
            userState.readAndWrite_Type = ReadAndWrite_Type.Set;
            userState.channel_ID = (byte)ch_id;
            userState.dataFrame_Type = DataFrame_Type.ChangeName;
            // The name is cut at NUL before encoding, so both the bytes sent and the text shown
            // stop there.
            name = RemoveZeroWidthCharacters(name);
            // The name is encoded into a fixed 25-byte field. Shorter names are padded with zeros
            // and longer ones are cut at 25 bytes. Example: "Lead" fills bytes 0 to 3 and leaves
            // 21 zeros, while a 30-byte name keeps its first 25 bytes.
            byte[] data_value = new byte[25];
            byte[] nameBytes = System.Text.Encoding.UTF8.GetBytes(name);
            for (int i = 0; i < 25; i++)
            {
                if (i < nameBytes.Length)
                {
                    data_value[i] = nameBytes[i];
                }
                else
                    data_value[i] = 0X00;

                // Each byte is written into the model's stored name within the same loop. ch_id
                // must be a valid index into that model's InChName or OutChName array.
                if (userState.channel_Type == Channel_Type.InChannel)
                {
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
                        StructUserData.stuDA0408AData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
                        StructUserData.stuDA0408Data.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion. Proj0206_T2)
                    {
                        StructUserData.stuDA0206Data.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
                    {
                        StructUserData.stuDA0408FData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
                    {
                        StructUserData.stuDA0206FData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
                        StructUserData.stuDA0408BData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
                        StructUserData.stuDA0408CData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
                        StructUserData.stuDA0408XData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
                        StructUserData.stuDA0404MData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
                        StructUserData.stuDA0408MData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                        StructUserData.stuDA0408NData.structUserData.stChName.InChName[ch_id].ChannelName[i] = data_value[i];
                }
                else
                {
                    // Any channel type other than InChannel lands in this branch and writes the
                    // output name table.
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
                        StructUserData.stuDA0408AData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
                        StructUserData.stuDA0408Data.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
                        StructUserData.stuDA0206Data.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
                        StructUserData.stuDA0408FData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
                        StructUserData.stuDA0206FData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
                        StructUserData.stuDA0408BData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
                        StructUserData.stuDA0408CData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
                        StructUserData.stuDA0408XData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
                        StructUserData.stuDA0404MData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
                        StructUserData.stuDA0408MData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                        StructUserData.stuDA0408NData.structUserData.stChName.OutChName[ch_id].ChannelName[i] = data_value[i];
                }
            }
            // The frame carries the padded 25-byte field. The text box is then updated through
            // Dispatcher.BeginInvoke, queued to the UI thread, with the name cut at NUL but not
            // shortened to 25 bytes.
            SendQueue.SendFrame(data_value, userState);
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // A channel type that is neither InChannel nor OutChannel updates no text box,
                // though the frame above has already been sent.
                if (userState.channel_Type == Channel_Type.InChannel)
                {
                    var child = this.stackPanelInPut.Children[(int)userState.channel_ID];
                    var label = child as InOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = name;
                    }
                }
                else if (userState.channel_Type == Channel_Type.OutChannel)
                {
                    var child = this.stackPanelOutPut.Children[(int)userState.channel_ID];
                    var label = child as OutOptionsControl;
                    if (label != null)
                    {
                        label.txtRename.Text = name;
                    }
                }
            }));
        }

        /// <summary>
        /// 改变Mix界面显示内容
        /// </summary>
        public void ChangeMixData()
        {
            // stMixer is a flat array in input-major order: the element for input i and output j
            // sits at i*outputs+j. Example on a 4x8 model: input 3, output 6 (i=2, j=5) reads
            // index 21 and targets btnMix36.
            int AllMixButtonLength = contentGrid.Children.Count;
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408AData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        // Linear search through contentGrid. The break stops at the first button
                        // with a matching name, so only one button per cell is updated.
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                // Only 0 and 1 change the button. Any other stored value leaves
                                // its foreground as it was.
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
            {
                // Proj0408_S1 uses the same 4x8 layout and stride 8, read from stuDA0408Data.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408Data.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
            {
                // Two inputs and six outputs with stride 6. For example, i=1 and j=2 read index 8
                // and target btnMix23.
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0206Data.structUserData.stMixer[i * 6 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
            {
                // Proj0409BS uses the 4x8 layout with stride 8, read from stuDA0408FData.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408FData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                // Proj0202_T4 uses the same 2x6 layout and stride 6 as Proj0206_T2, read from
                // stuDA0206FData.
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0206FData.structUserData.stMixer[i * 6 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
            {
                // Proj0408BS uses the 4x8 layout with stride 8.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408BData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
            {
                // Proj0408CS uses the 4x8 layout with stride 8.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408CData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
            {
                // Proj0408XS uses the 4x8 layout with stride 8.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408XData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
            {
                // A 4x4 mixer with stride 4. For example, i=3 and j=3 read index 15 and target
                // btnMix44, which SwitchProgramVersionMix places two rows down.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0404MData.structUserData.stMixer[i * 4 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
            {
                // Proj0408_M5 uses the 4x8 layout with stride 8, read from stuDA0408MData.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408MData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
            {
                // Proj0408_M6 uses the 4x8 layout with stride 8, read from stuDA0408NData.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        ///给Mix对应的位置赋值
                        byte OneMixValue = StructUserData.stuDA0408NData.structUserData.stMixer[i * 8 + j].value;
                        string MixButtonName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();
                        for (int MixButtonCount = 0; MixButtonCount < AllMixButtonLength; MixButtonCount++)
                        {
                            ScreenButton screenButton = contentGrid.Children[MixButtonCount] as ScreenButton;
                            if (MixButtonName == screenButton.Name)
                            {
                                if (OneMixValue == 1)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Visible;
                                }
                                else if (OneMixValue == 0)
                                {
                                    screenButton.BtnForeVisibility = Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 输入通道界面发送消息
        /// </summary>
        private void InputOptionsSendValue(int channelId, string valueType)
        {
            // The link flags are rebuilt for the clicked channel first. Both cases below read them
            // to apply the change to every channel in its group.
            GetInputLinkGroup((byte)channelId);
            InOptionsControl item = (stackPanelInPut.Children[channelId] as InOptionsControl);

            User_State userState = new User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = Channel_Type.InChannel;
            userState.readAndWrite_Type = ReadAndWrite_Type.Set;
            userState.channel_ID = (byte)channelId;

            switch (valueType)
            {
                case "Polarity":
                    userState.module_ID = 0x02;
                    userState.data_ID = 0x02;
                    // The new value is read once from the clicked strip, then applied unchanged to
                    // every linked channel.
                    Boolean NumValue = item.inputOptionsViewlModel.InputOptionsDataModel.PolarityValue;
                    int InChMaxNumber = 0;
                    InChMaxNumber = DataCollection.GetProjectInfo("InMaxChNum");
                    // Each linked channel adds its bit to Linkage, is written through Data_handle,
                    // and has its strip refreshed from the stored data. The byte mask has room for
                    // channels 0 to 7 only. Example: if channels 0 and 2 are linked, bits 0 and 2
                    // are set and channel_ID ends at 2.
                    for (int i = 0; i < InChMaxNumber; i++)
                    {
                        if (DataCollection.GetInstance().linkInGroup[i] == true)
                        {
                            userState.Linkage |= (byte)(1 << i);
                            userState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(userState, NumValue);
                            ChangeInputOptionsData(i);
                        }
                    }

                    // After the loop, channel_ID is the highest linked channel. The byte sent is
                    // that channel's stored polarity, together with the Linkage mask for the whole
                    // group.
                    userState.dataFrame_Type = DataFrame_Type.InParameterSet;
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
                    {
                        byte InPolarity = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
                    {
                        byte InPolarity = StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
                    {
                        byte InPolarity = StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
                    {
                        byte InPolarity = StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
                    {
                        byte InPolarity = StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
                    {
                        byte InPolarity = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
                    {
                        byte InPolarity = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
                    {
                        byte InPolarity = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
                    {
                        byte InPolarity = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
                    {
                        byte InPolarity = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        byte InPolarity = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(InPolarity, userState);
                    }
                    break;
                case "Mute":
                    // Same pattern as the polarity case, but with module 0x00 and data 0x00, the
                    // pair ChangeInputOptionsData reads as mute.
                    userState.module_ID = 0x00;
                    userState.data_ID = 0x00;
                    Boolean IsMuteTrue = item.inputOptionsViewlModel.InputOptionsDataModel.IsMute;
                    int InChMaxNumber1 = 0;
                    InChMaxNumber1 = DataCollection.GetProjectInfo("InMaxChNum");
                    for (int i = 0; i < InChMaxNumber1; i++)
                    {
                        if (DataCollection.GetInstance().linkInGroup[i] == true)
                        {
                            userState.Linkage |= (byte)(1 << i);
                            userState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(userState, IsMuteTrue);
                            ChangeInputOptionsData(i);
                        }
                    }

                    // As in the polarity case, one frame is sent, carrying the mute byte of the
                    // last linked channel and the group's Linkage mask.
                    userState.dataFrame_Type = DataFrame_Type.InParameterSet;
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
                    {
                        byte InMute = StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
                    {
                        byte InMute = StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
                    {
                        byte InMute = StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
                    {
                        byte InMute = StructUserData.stuDA0408FData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
                    {
                        byte InMute = StructUserData.stuDA0206FData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
                    {
                        byte InMute = StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
                    {
                        byte InMute = StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
                    {
                        byte InMute = StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
                    {
                        byte InMute = StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
                    {
                        byte InMute = StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        byte InMute = StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(InMute, userState);
                    }
                    break;

                // Any other value type returns without sending anything, though the link flags
                // have already been rebuilt.
                default:
                    return;
            }
        }

        /// <summary>
        /// 输出通道界面发送消息
        /// </summary>
        private void OutputOptionsSendValue(int channelId, string valueType)
        {
            // Output counterpart of InputOptionsSendValue. It rebuilds linkOutGroup for the
            // clicked channel, applies the value to each linked output, and sends one
            // OutParameterSet frame.
            GetOutputLinkGroup((byte)channelId);
            OutOptionsControl item = (stackPanelOutPut.Children[channelId] as OutOptionsControl);

            User_State userState = new User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = Channel_Type.OutChannel;
            userState.readAndWrite_Type = ReadAndWrite_Type.Set;
            userState.channel_ID = (byte)channelId;
            switch (valueType)
            {
                case "Polarity":
                    userState.module_ID = 0x02;
                    userState.data_ID = 0x02;
                    Boolean NumValue = item.outOptionsViewModel.OutOptionsDataModel.PolarityValue;
                    int OutChMaxNumber = 0;
                    OutChMaxNumber = DataCollection.GetProjectInfo("OutMaxChNum");
                    for (int i = 0; i < OutChMaxNumber; i++)
                    {
                        if (DataCollection.GetInstance().linkOutGroup[i] == true)
                        {
                            // Each linked output adds its bit to the byte mask, which has room for
                            // outputs 0 to 7, matching the eight output strips.
                            userState.Linkage |= (byte)(1 << i);
                            userState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(userState, NumValue);
                            ChangeOutputOptionsData(i);
                        }
                    }

                    // After the loop, channel_ID points at the highest linked output, so the frame
                    // carries that channel's stored polarity byte.
                    userState.dataFrame_Type = DataFrame_Type.OutParameterSet;
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
                    {
                        byte OutPolarity = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
                    {
                        byte OutPolarity = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
                    {
                        byte OutPolarity = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
                    {
                        byte OutPolarity = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
                    {
                        byte OutPolarity = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
                    {
                        byte OutPolarity = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
                    {
                        byte OutPolarity = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
                    {
                        byte OutPolarity = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
                    {
                        byte OutPolarity = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
                    {
                        byte OutPolarity = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        byte OutPolarity = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(OutPolarity, userState);
                    }
                    break;
                case "Mute":
                    // The mute case uses the same module and data pair, 0x00, that
                    // ChangeOutputOptionsData reads as mute.
                    userState.module_ID = 0x00;
                    userState.data_ID = 0x00;
                    Boolean IsMuteTrue = item.outOptionsViewModel.OutOptionsDataModel.IsMute;
                    int OutChMaxNumber1 = 0;
                    OutChMaxNumber1 = DataCollection.GetProjectInfo("OutMaxChNum");
                    for (int i = 0; i < OutChMaxNumber1; i++)
                    {
                        if (DataCollection.GetInstance().linkOutGroup[i] == true)
                        {
                            userState.Linkage |= (byte)(1 << i);
                            userState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(userState, IsMuteTrue);
                            ChangeOutputOptionsData(i);
                        }
                    }

                    // As in the polarity case, one frame is sent, carrying the mute byte of the
                    // last linked output and the group's Linkage mask.
                    userState.dataFrame_Type = DataFrame_Type.OutParameterSet;
                    if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
                    {
                        byte OutMute = StructUserData.stuDA0408AData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
                    {
                        byte OutMute = StructUserData.stuDA0408Data.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
                    {
                        byte OutMute = StructUserData.stuDA0206Data.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
                    {
                        byte OutMute = StructUserData.stuDA0408FData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
                    {
                        byte OutMute = StructUserData.stuDA0206FData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
                    {
                        byte OutMute = StructUserData.stuDA0408BData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
                    {
                        byte OutMute = StructUserData.stuDA0408CData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
                    {
                        byte OutMute = StructUserData.stuDA0408XData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
                    {
                        byte OutMute = StructUserData.stuDA0404MData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
                    {
                        byte OutMute = StructUserData.stuDA0408MData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
                    {
                        byte OutMute = StructUserData.stuDA0408NData.structUserData.stOutChParam[userState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(OutMute, userState);
                    }
                    break;

                // Unknown value types return without sending; the output link flags were already
                // rebuilt above.
                default:
                    return;
            }
        }

        /// <summary>
        /// 响应Mix按键响应点击类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MixButton_Click(object sender, RoutedEventArgs e)
        {
            // The click toggles the button's foreground, and the stored value follows the new
            // state: hidden to visible gives 1, visible to hidden gives 0. A foreground in any
            // other state, such as Collapsed, stays unchanged and sends 0.
            ScreenButton button = sender as ScreenButton;
            byte buttonValue = 0;

            if (button.BtnForeVisibility == Visibility.Hidden)
            {
                buttonValue = 1;
                button.BtnForeVisibility = Visibility.Visible;
            }
            else if (button.BtnForeVisibility == Visibility.Visible)
            {
                buttonValue = 0;
                button.BtnForeVisibility = Visibility.Hidden;
            }

            User_State userState = new User_State(DataCollection.GetInstance().systemSate);
            userState.channel_Type = Channel_Type.MixChannel;
            userState.readAndWrite_Type = ReadAndWrite_Type.Set;
            userState.dataFrame_Type = DataFrame_Type.MixParameterSet;

            // Indexes are parsed from the button name as in SwitchProgramVersionMix. For example,
            // btnMix25 gives InNumber 1 and OutNumber 4.
            int InNumber = Convert.ToInt32(button.Name.Substring(6, 1)) - 1;
            int OutNumber = Convert.ToInt32(button.Name.Substring(7, 1)) - 1;
            // The element at InNumber*outputs+OutNumber gets the value and both indexes, then is
            // sent as one MixParameterSet frame. The stride matches ChangeMixData, so a click and
            // a later refresh reach the same cell. Example on a 4x8 model: btnMix25 writes index
            // 1*8+4=12.
            if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408AS)
            {
                StructUserData.stuDA0408AData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408AData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408AData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408AData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_S1)
            {
                StructUserData.stuDA0408Data.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408Data.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408Data.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408Data.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0206_T2)
            {
                // Stride 6 for two-input, six-output models. For example, btnMix25 writes index
                // 1*6+4=10.
                StructUserData.stuDA0206Data.structUserData.stMixer[InNumber * 6 + OutNumber].value = buttonValue;
                StructUserData.stuDA0206Data.structUserData.stMixer[InNumber * 6 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0206Data.structUserData.stMixer[InNumber * 6 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0206Data.structUserData.stMixer[InNumber * 6 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0409BS)
            {
                StructUserData.stuDA0408FData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408FData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408FData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408FData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0202_T4)
            {
                // Proj0202_T4 uses the same stride 6, with stuDA0206FData as the block.
                StructUserData.stuDA0206FData.structUserData.stMixer[InNumber * 6 + OutNumber].value = buttonValue;
                StructUserData.stuDA0206FData.structUserData.stMixer[InNumber * 6 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0206FData.structUserData.stMixer[InNumber * 6 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0206FData.structUserData.stMixer[InNumber * 6 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408BS)
            {
                StructUserData.stuDA0408BData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408BData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408BData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408BData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408CS)
            {
                StructUserData.stuDA0408CData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408CData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408CData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408CData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408XS)
            {
                StructUserData.stuDA0408XData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408XData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408XData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408XData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0404_M4)
            {
                // Stride 4 for Proj0404_M4. For example, btnMix34 writes index 2*4+3=11.
                StructUserData.stuDA0404MData.structUserData.stMixer[InNumber * 4 + OutNumber].value = buttonValue;
                StructUserData.stuDA0404MData.structUserData.stMixer[InNumber * 4 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0404MData.structUserData.stMixer[InNumber * 4 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0404MData.structUserData.stMixer[InNumber * 4 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M5)
            {
                StructUserData.stuDA0408MData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408MData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408MData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408MData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
            else if (DataCollection.Project_Version == (int)ProjectVersion.Proj0408_M6)
            {
                // Proj0408_M6 uses stride 8, with stuDA0408NData as the block, like the other 4x8
                // models.
                StructUserData.stuDA0408NData.structUserData.stMixer[InNumber * 8 + OutNumber].value = buttonValue;
                StructUserData.stuDA0408NData.structUserData.stMixer[InNumber * 8 + OutNumber].in_index = (byte)(InNumber);
                StructUserData.stuDA0408NData.structUserData.stMixer[InNumber * 8 + OutNumber].out_index = (byte)(OutNumber);
                StructMixer oneMix = StructUserData.stuDA0408NData.structUserData.stMixer[InNumber * 8 + OutNumber];
                SendQueue.SendFrame(oneMix, userState);
            }
        }
    }
}
