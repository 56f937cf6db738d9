/*
 * Builds and runs a page with four input channel strips, eight output strips and a grid of mixer
 * crosspoint buttons. Its layout and data tables depend on DataCollection.Project_Version, whose
 * values 0 to 10 are handled here. Each strip reports back through delegates set in InitPage. Mute
 * and polarity changes go to InputOptionsSendValue or OutputOptionsSendValue, which update every
 * strip linked to the one clicked and queue a frame through SendQueue. Page-switch requests become
 * an index that is passed on through InputSwitchPageAction or OutputSwitchPageAction. Renames open
 * a dialog whose result updateChannelNameItemEvent writes into the per-version StructUserData
 * tables and sends. The SwitchProgramVersion methods reshape the page for the current version, and
 * ChangeHomeData pulls stored mute, polarity, mixer and name data back into the controls.
 */
using AudioSystem.ControlModel.InputOptions;
using AudioSystem.ControlModel.OutputOptions;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.Pages
{
    /// <summary>
    /// homepage0404.xaml 的交互逻辑
    /// </summary>
    public partial class HomePage0404 : Page
    {
        /// <summary>
        /// InitializeComponent must run first: it assigns the XAML-named elements stackPanelInPut,
        /// stackPanelOutPut and contentGrid, which InitPage and InitMIXButtonCommand use straight
        /// away. The strips are built here with default option lists; the version-specific lists
        /// and visibility are applied later by SwitchProgramVersionInPut and
        /// SwitchProgramVersionOutPut.
        /// </summary>
        public HomePage0404()
        {
            InitializeComponent();

            InitPage();
            InitMIXButtonCommand();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void InitPage()
        {
            // Creates the four input strips in channel order. Later code finds a channel's strip
            // with stackPanelInPut.Children[channelId], so the order of insertion here is the
            // channel numbering that every other method relies on.
            for (int i = 0; i < 4; i++)
            {
                // The strip gets its zero-based position i and the fixed total 4; its Name runs
                // from Input1 to Input4 because i is shifted by one.
                InOptionsControl inOption = new InOptionsControl(i, 4);
                inOption.Name = "Input" + (i + 1).ToString();
                inOption.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                inOption.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                inOption.Width = 632;
                inOption.Height = 77;
                // Negative margins pull neighbouring strips onto each other. The first strip gives
                // up one pixel at the bottom, the last one pixel at the top, and the middle strips
                // give up one on each side, so each touching pair overlaps by two pixels and the
                // outer edges stay flush with the panel.
                if (i == 0)
                {
                    inOption.Margin = new System.Windows.Thickness(0, 0, 0, -1);
                }
                else if (i == 3)
                {
                    inOption.Margin = new System.Windows.Thickness(0, -1, 0, 0);
                }
                else
                    inOption.Margin = new System.Windows.Thickness(0, -1, 0, -1);

                // These three delegates are the only route from a strip back to this page. Value
                // changes reach InputOptionsSendValue, page-switch requests reach InputSwitchPage,
                // and rename requests reach channel_rename_envent, each carrying the strip's
                // channel index.
                inOption.inputOptionsViewlModel.SendValueAction = InputOptionsSendValue;
                inOption.inputOptionsViewlModel.SwitchPageAction = InputSwitchPage;
                inOption.inputOptionsViewlModel.updateRenameAction = channel_rename_envent;

                // This is only the initial option set. SwitchProgramVersionInPut replaces it on
                // every strip with a list chosen by Project_Version.
                List<string> inControlList = new List<string>
                {
                    "Expender",
                    "Gain",
                    "Delayed",
                    "Equalizer",
                    "Xover",
                    "DynamicEQ"
                };
                inOption.ChangeControl(inControlList);
                // Children are added in loop order, so child index i is input channel i.
                stackPanelInPut.Children.Add(inOption);
            }

            // Builds the eight output strips the same way, aligned left instead of right and 500
            // wide instead of 632. Their order in stackPanelOutPut is the output channel numbering
            // used by OutputOptionsSendValue, ChangeOutputOptionsData and update_allch_name.
            for (int i = 0; i < 8; i++)
            {
                OutOptionsControl outOption = new OutOptionsControl(i, 8);
                outOption.Name = "Output" + (i + 1).ToString();
                outOption.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                outOption.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                outOption.Width = 500;
                outOption.Height = 77;
                // The margin rule matches the input strips, with index 7 as the last strip: one
                // pixel is given up on each touching edge, and the outer edges stay flush.
                if (i == 0)
                {
                    outOption.Margin = new System.Windows.Thickness(0, 0, 0, -1);
                }
                else if (i == 7)
                {
                    outOption.Margin = new System.Windows.Thickness(0, -1, 0, 0);
                }
                else
                    outOption.Margin = new System.Windows.Thickness(0, -1, 0, -1);

                // Output strips send through their own handlers but share channel_rename_envent
                // with the inputs. The rename callback receives the channel type from the strip,
                // which is how the dialog result later finds the right table.
                outOption.outOptionsViewModel.SendValueAction = OutputOptionsSendValue;
                outOption.outOptionsViewModel.SwitchPageAction = OutputSwitchPage;
                outOption.outOptionsViewModel.updateRenameAction = channel_rename_envent;

                // This list is replaced per version by SwitchProgramVersionOutPut.
                List<string> outControlList = new List<string>
                {
                    "Gain",
                    "Delayed",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Compressor",
                    "Limiter"
                };
                outOption.ChangeControl(outControlList);
                // Child index i in stackPanelOutPut is output channel i.
                stackPanelOutPut.Children.Add(outOption);
            }
        }
        //初始化MIX按键响应事件
        private void InitMIXButtonCommand()
        {
            // Every child of contentGrid must be a ScreenButton. Any other element makes the
            // as-cast return null, and the next line then throws a NullReferenceException.
            int count = contentGrid.Children.Count;
            for (int i = 0; i < count; i++)
            {
                ScreenButton btn = contentGrid.Children[i] as ScreenButton;
                // Removing the handler before adding it means the button holds MixButton_Click at
                // most once, even if this method runs more than once.
                btn.Click -= MixButton_Click;
                btn.Click += MixButton_Click;
            }
        }

        // 表示对In通道进行控件切换请求，切换界面的委托调用
        public Action<string, int, int> InputSwitchPageAction;
        /// <summary>
        /// IN通道切换界面
        /// </summary>
        /// <param name="channelId">通道号</param>
        /// <param name="controlName">控件名</param>
        public void InputSwitchPage(int channelId, string controlName)
        {
            // The starting value is what a controlName that matches no case below keeps. For
            // versions 3 and 4 it starts at 1 instead of 0, so those versions send 1 for any
            // unmatched name.
            int inControlIndex = 0;

            if (DataCollection.Project_Version == 3 || DataCollection.Project_Version == 4)
                inControlIndex = 1;

            // Matching is exact and case-sensitive. For example, "Equalizer" on channel 2 results
            // in the call ("In", 2, 4); a name the switch does not list keeps the starting value.
            switch (controlName)
            {
                case "InputSource":
                    inControlIndex = 0;
                    break;
                case "Expender":
                    inControlIndex = 1;
                    break;
                case "Delayed":
                    inControlIndex = 2;
                    break;
                case "Reverb":
                    inControlIndex = 3;
                    break;
                case "Equalizer":
                    inControlIndex = 4;
                    break;
                case "DynamicEQ":
                    inControlIndex = 5;
                    break;
                case "Xover":
                    inControlIndex = 6;
                    break;
                case "Compressor":
                    inControlIndex = 7;
                    break;
                case "Gain":
                    // Gain maps to 0 only for the versions listed here. For versions 3 and 4 the
                    // starting value of 1 is kept, so Gain and Expender lead to the same index on
                    // those versions.
                    if(DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 ||
                        DataCollection.Project_Version == 2 || DataCollection.Project_Version == 5 ||
                        DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7 ||
                        DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 ||
                        DataCollection.Project_Version == 10)
                        inControlIndex = 0;
                    break;
                case "Fir":
                    // For versions 3 and 4 this case also keeps the starting value 1, because
                    // index 8 is only assigned for the listed versions.
                    if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 ||
                        DataCollection.Project_Version == 2 || DataCollection.Project_Version == 5 ||
                        DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7 ||
                        DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 ||
                        DataCollection.Project_Version == 10)
                        inControlIndex = 8;
                    break;
                case "FreqShift":
                    inControlIndex = 9;
                    break;
                case "AEQ":
                    inControlIndex = 10;
                    break;
                case "AutoFIR":
                    inControlIndex = 11;
                    break;
            }

            // The null-conditional call means nothing happens when no receiver has been attached.
            // The first argument tells the receiver the request came from an input strip.
            InputSwitchPageAction?.Invoke("In", channelId, inControlIndex);

        }

        // 表示对Output通道进行控件切换请求，切换界面的委托调用
        public Action<string, int, int> OutputSwitchPageAction;
        /// <summary>
        /// OUT通道切换界面
        /// </summary>
        /// <param name="channelId">通道号</param>
        /// <param name="controlName">控件名</param>
        public void OutputSwitchPage(int channelId, string controlName)
        {
            // Output pages start at index 1, and every version uses the same start. A name that
            // matches no case, or Gain on versions 3 and 4, is sent as 1.
            int outControlIndex = 1;

            // The index is chosen by exact, case-sensitive name. For example, "Limiter" on output
            // channel 5 results in ("Out", 5, 4).
            switch (controlName)
            {
                case "Delayed":
                    outControlIndex = 0;
                    break;
                case "Equalizer":
                    outControlIndex = 1;
                    break;
                case "Xover":
                    outControlIndex = 2;
                    break;
                case "FIR":
                    outControlIndex = 3;
                    break;
                case "Limiter":
                    outControlIndex = 4;
                    break;
                case "Compressor":
                    outControlIndex = 5;
                    break;
                // Gain and Delayed both map to 0 on the listed versions, so the receiver cannot
                // tell them apart from this index.
                case "Gain":
                    if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 ||
                        DataCollection.Project_Version == 2 || DataCollection.Project_Version == 5 ||
                        DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7 ||
                        DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 ||
                        DataCollection.Project_Version == 10)
                        outControlIndex = 0;
                    break;
                case "AEQ":
                    outControlIndex = 10;
                    break;
                case "AutoFIR":
                    outControlIndex = 11;
                    break;
            }

            // Like the input version, this does nothing when OutputSwitchPageAction is null.
            OutputSwitchPageAction?.Invoke("Out", channelId, outControlIndex);
        }

        /// <summary>
        /// 联动时获取同组通道
        /// </summary>
        public void GetInputLinkGroup(byte currentIndex)
        {
            //清空联动组内数据
            for (int i = 0; i < DataCollection.GetInstance().linkInGroup.Length; i++)
            {
                // Every flag in the shared linkInGroup array is reset first. Otherwise channels
                // marked by an earlier call for a different group would still count as linked when
                // InputOptionsSendValue reads the array.
                DataCollection.GetInstance().linkInGroup[i] = false;
            }
            // The linkInGroup array must be at least as long as the number of strips, because the
            // loop below indexes it with every child position.
            int count = stackPanelInPut.Children.Count;
            // currentIndex picks the reference strip, so it must be below the child count or the
            // indexer throws. Its own LinkGroup always equals itself, so it is always marked too.
            InOptionsControl inOption = stackPanelInPut.Children[currentIndex] as InOptionsControl;
            for (int i = 0; i < count; i++)
            {
                InOptionsControl option = stackPanelInPut.Children[i] as InOptionsControl;
                // Channels are linked when their LinkGroup values are equal. For example, if
                // channels 0 and 2 have group 1 and channels 1 and 3 have group 0, a call for
                // channel 2 leaves the flags as true, false, true, false.
                if (inOption.inputOptionsViewlModel.InputOptionsDataModel.LinkGroup == option.inputOptionsViewlModel.InputOptionsDataModel.LinkGroup)
                {
                    //将对应的组通道号置为true
                    DataCollection.GetInstance().linkInGroup[i] = true;
                }
            }
        }

        /// <summary>
        /// Mirrors GetInputLinkGroup for the output strips and the shared linkOutGroup array. The
        /// array is cleared first, then every output whose LinkGroup equals that of currentIndex,
        /// including currentIndex itself, is flagged. The array must cover every child index of
        /// stackPanelOutPut, and currentIndex must be a valid child index.
        /// </summary>
        public void GetOutputLinkGroup(byte currentIndex)
        {
            //清空联动组内数据
            for (int i = 0; i < DataCollection.GetInstance().linkOutGroup.Length; i++)
            {
                DataCollection.GetInstance().linkOutGroup[i] = false;
            }
            int count = stackPanelOutPut.Children.Count;
            OutOptionsControl outOption = stackPanelOutPut.Children[currentIndex] as OutOptionsControl;
            for (int i = 0; i < count; i++)
            {
                OutOptionsControl option = stackPanelOutPut.Children[i] as OutOptionsControl;
                if (outOption.outOptionsViewModel.OutOptionsDataModel.LinkGroup == option.outOptionsViewModel.OutOptionsDataModel.LinkGroup)
                {
                    //将对应的组通道号置为true
                    DataCollection.GetInstance().linkOutGroup[i] = true;
                }
            }
        }

        /// <summary>
        /// 切换Mix界面
        /// </summary>
        public void SwitchProgramVersionMix()
        {
            // Reshapes the mix grid for Project_Version. Every button is hidden first, and only
            // the crosspoints that exist on the current model are shown again. A version listed in
            // neither branch leaves the grid layout unchanged with every button hidden.
            int count = contentGrid.Children.Count;
            //初始将UI上的控件全部隐藏
            for (int i = 0; i < count; i++)
            {
                // Hiding before reshaping ensures that buttons left over from a larger layout do
                // not stay visible in cells that the new row and column counts no longer have.
                ScreenButton btn = contentGrid.Children[i] as ScreenButton;
                btn.Visibility = System.Windows.Visibility.Hidden;
            }
            //改变样式以适应不同的界面
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 1 ||
                DataCollection.Project_Version == 3 || DataCollection.Project_Version == 5 ||
                DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7 ||
                DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 ||
                DataCollection.Project_Version == 10)
            {
                // This branch is for the four-input models: a taller mix panel with its own
                // background image loaded from an application pack URI.
                mixGrid.Width = 138;
                mixGrid.Height = 619;
                mixGrid.Margin = new System.Windows.Thickness(0, 0, 0, 26);
                mixGrid.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MixGridBack.png", UriKind.RelativeOrAbsolute)) };

                // The grid is forced to 8 rows. Rows are removed from, or inserted at, position 1,
                // so the first row definition stays first. For example, 10 rows lose two entries
                // at index 1, and 6 rows gain two star-sized rows there.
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
                        RowDefinition newRowDefinition = new RowDefinition();
                        newRowDefinition.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                        contentGrid.RowDefinitions.Insert(1, newRowDefinition);
                        rowCount++;
                    }
                }

                // The grid is forced to 4 columns, again changing only position 1 so the first
                // column definition stays in place.
                int columnCount = contentGrid.ColumnDefinitions.Count;
                if (columnCount > 4)
                {
                    while (columnCount > 4)
                    {
                        contentGrid.ColumnDefinitions.RemoveAt(1);
                        columnCount--;
                    }
                }
                else if (columnCount < 4)
                {
                    while (columnCount < 4)
                    {
                        ColumnDefinition newColumnDefinition = new ColumnDefinition();
                        newColumnDefinition.Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                        contentGrid.ColumnDefinitions.Insert(1, newColumnDefinition);
                        columnCount++;
                    }
                }

                // Each button's place is read back from its name rather than from its current grid
                // cell. This lets the same button set be rearranged by either branch as often as
                // needed.
                for (int i = 0; i < count; i++)
                {
                    ScreenButton btn = contentGrid.Children[i] as ScreenButton;
                    // The name has six letters before two digits. For "btnMix37", character 6
                    // gives the input digit 3, so row is 2, and character 7 gives the output digit
                    // 7, so column is 6. A name without digits in those positions makes
                    // Convert.ToInt32 throw.
                    int row = Convert.ToInt32(btn.Name.Substring(6, 1)) - 1;
                    int column = Convert.ToInt32(btn.Name.Substring(7, 1)) - 1;

                    // Version 8 has only four outputs, so its limit on the output digit is 4
                    // instead of 8. The input digit must be below 4 for every version in this
                    // branch.
                    if (column < (DataCollection.Project_Version == 8 ? 4 : 8) && row < 4)
                    {
                        btn.Visibility = System.Windows.Visibility.Visible;

                        // Row and column are swapped on purpose: the input index picks the grid
                        // column and the output index picks the grid row. This matches the 4
                        // columns by 8 rows set above, so "btnMix37" lands in column 2, row 6.
                        System.Windows.Controls.Grid.SetColumn(btn, row);
                        System.Windows.Controls.Grid.SetRow(btn, column);
                    }
                }
            }

            else if (DataCollection.Project_Version == 2 || DataCollection.Project_Version == 4)
            {
                // This branch is for the two-input models: a smaller panel, a different background
                // image, and a layout of 2 columns by 6 rows.
                mixGrid.Width = 107;
                mixGrid.Height = 470;
                mixGrid.Margin = new System.Windows.Thickness(0, 0, 0, 100);
                mixGrid.Background = new ImageBrush() { ImageSource = new BitmapImage(new Uri("pack://application:,,,/AudioSystem;component/DemoResource/Image/MixGrid0206Back.png", UriKind.RelativeOrAbsolute)) };

                // The grid is forced to 6 rows, trimming or inserting at position 1 as in the
                // first branch.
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
                        RowDefinition newRowDefinition = new RowDefinition();
                        newRowDefinition.Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                        contentGrid.RowDefinitions.Insert(1, newRowDefinition);
                        rowCount++;
                    }
                }

                // The grid is forced to 2 columns, one for each input.
                int columnCount = contentGrid.ColumnDefinitions.Count;
                if (columnCount > 2)
                {
                    while (columnCount > 2)
                    {
                        contentGrid.ColumnDefinitions.RemoveAt(1);
                        columnCount--;
                    }
                }
                else if (columnCount < 2)
                {
                    while (columnCount < 2)
                    {
                        ColumnDefinition newColumnDefinition = new ColumnDefinition();
                        newColumnDefinition.Width = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);
                        contentGrid.ColumnDefinitions.Insert(1, newColumnDefinition);
                        columnCount++;
                    }
                }

                for (int i = 0; i < count; i++)
                {
                    ScreenButton btn = contentGrid.Children[i] as ScreenButton;
                    // The same name parsing as above: "btnMix25" gives row 1 and column 4.
                    int row = Convert.ToInt32(btn.Name.Substring(6, 1)) - 1;
                    int column = Convert.ToInt32(btn.Name.Substring(7, 1)) - 1;

                    //对应界面按键的编号赋按键在表格中的位置
                    if (column < 6 && row < 2)
                    {
                        btn.Visibility = System.Windows.Visibility.Visible;
                        // The indexes are swapped again, so the input becomes the column and the
                        // output becomes the row. "btnMix25" goes to column 1, row 4, and a button
                        // such as "btnMix31" stays hidden because row is 2.
                        System.Windows.Controls.Grid.SetColumn(btn, row);
                        System.Windows.Controls.Grid.SetRow(btn, column);
                    }
                }
            }
        }

        /// <summary>
        /// 根据Version设置InOptionsControl下的选项
        /// </summary>
        public void SwitchProgramVersionInPut()
        {
            // Chooses the input option list and the number of shown strips for Project_Version,
            // then applies both to every input strip. A version matched by none of the branches
            // leaves the list empty and the count at zero, so every strip is hidden.
            int count = stackPanelInPut.Children.Count;
            List<string> inControlList = new List<string>();
            // The number of input strips that stay visible. Strips at this index or higher are
            // hidden but still receive the option list.
            int controlMaxIndex = 0;

            //0408A版本
            if (DataCollection.Project_Version == 0)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                // Four inputs are shown for this model.
                controlMaxIndex = 4;
            }
            //0408版本
            else if (DataCollection.Project_Version == 1)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "Delayed"
                });
                controlMaxIndex = 4;
            }
            //0206
            else if (DataCollection.Project_Version == 2)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "Delayed"
                });
                // The two-input model shows only strips 0 and 1. Strips 2 and 3 stay in the panel,
                // hidden, so the child indexes used elsewhere do not change.
                controlMaxIndex = 2;
            }
            //0408F
            else if (DataCollection.Project_Version == 3)
            {
                // Version 3 drops InputSource from its option list. This matches InputSwitchPage,
                // which makes these versions start from index 1.
                inControlList.AddRange(new List<string>
                {
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "Compressor"
                });
                controlMaxIndex = 4;
            }
            //0206F
            else if (DataCollection.Project_Version == 4)
            {
                inControlList.AddRange(new List<string>
                {
                    "Expender",
                    "Gain",
                    "Equalizer",
                    "Compressor"
                });
                // Two inputs are shown, as for version 2.
                controlMaxIndex = 2;
            }
            //0408B
            else if (DataCollection.Project_Version == 5)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                controlMaxIndex = 4;
            }
            //0408C
            else if (DataCollection.Project_Version == 6)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                controlMaxIndex = 4;
            }
            //0408X
            else if (DataCollection.Project_Version == 7)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "AutoEQ",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                controlMaxIndex = 4;
            }
            //0404M
            else if (DataCollection.Project_Version == 8)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                controlMaxIndex = 4;
            }
            //0408M
            else if (DataCollection.Project_Version == 9)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "Gain",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                controlMaxIndex = 4;
            }
            //0408N
            else if (DataCollection.Project_Version == 10)
            {
                inControlList.AddRange(new List<string>
                {
                    "InputSource",
                    "FreqShifter",
                    "AutoEQ",
                    "Equalizer",
                    "DynamicEQ",
                    "FIR"
                });
                controlMaxIndex = 4;
            }

            // The same list instance is handed to every strip.
            for (int i = 0; i < count; i++)
            {
                InOptionsControl inOption = stackPanelInPut.Children[i] as InOptionsControl;
                // The new list must be in place before InitControl, which receives the strip index
                // and the visible count.
                inOption.ChangeControl(inControlList);  //改变控件并初始化对应界面数据
                inOption.InitControl(i, controlMaxIndex);
                //隐藏对应的界面框
                if (i < controlMaxIndex)
                {
                    // Hidden rather than Collapsed, so an unused strip still takes up its place in
                    // the stack panel and the visible strips keep their positions.
                    inOption.Visibility = System.Windows.Visibility.Visible;
                }
                else
                    inOption.Visibility = System.Windows.Visibility.Hidden;
            }
        }


        /// <summary>
        /// 根据Version设置OutOptionsControl下的选项
        /// </summary>
        public void SwitchProgramVersionOutPut()
        {
            // Does for the output strips what SwitchProgramVersionInPut does for the inputs.
            // Versions 2 and 4 show six outputs and version 8 shows four; every other listed
            // version shows eight. Any other version gives an empty list and hides every strip.
            int count = stackPanelOutPut.Children.Count;
            List<string> outControlList = new List<string>();
            // The number of output strips that stay visible. Output strips at this index or higher
            // are hidden.
            int controlMaxIndex = 0;

            //0408A版本
            if (DataCollection.Project_Version == 0)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0408版本
            else if (DataCollection.Project_Version == 1)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0206
            else if (DataCollection.Project_Version == 2)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 6;
            }
            //0408F
            else if (DataCollection.Project_Version == 3)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0206F
            else if (DataCollection.Project_Version == 4)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 6;
            }
            //0408B
            else if (DataCollection.Project_Version == 5)
            {
                outControlList.AddRange(new List<string>
                {
                     "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0408C
            else if (DataCollection.Project_Version == 6)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0408X
            else if (DataCollection.Project_Version == 7)
            {
                // Versions 7 and 10 use a different set that includes AutoEQ and AutoFIR and has
                // no Gain or Compressor entries.
                outControlList.AddRange(new List<string>
                {
                    "AutoEQ",
                    "Equalizer",
                    "Xover",
                    "AutoFIR",
                    "FIR",
                    "Delayed",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0404M
            else if (DataCollection.Project_Version == 8)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                // The 0404M model shows only outputs 0 to 3, matching the four-output mixer stride
                // used by ChangeMixData and MixButton_Click.
                controlMaxIndex = 4;
            }
            //0408M
            else if (DataCollection.Project_Version == 9)
            {
                outControlList.AddRange(new List<string>
                {
                    "Gain",
                    "Equalizer",
                    "Xover",
                    "FIR",
                    "Delayed",
                    "Compressor",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }
            //0408N
            else if (DataCollection.Project_Version == 10)
            {
                outControlList.AddRange(new List<string>
                {
                    "AutoEQ",
                    "Equalizer",
                    "Xover",
                    "AutoFIR",
                    "FIR",
                    "Delayed",
                    "Limiter"
                });
                controlMaxIndex = 8;
            }

            for (int i = 0; i < count; i++)
            {
                // Version 3 takes "FIR" out of the shared list from strip 6 on. Because Remove
                // changes the one list instance, strip 7 also gets the shortened list. Removing a
                // name that is already absent only returns false, so repeating this on strip 7 has
                // no effect.
                if(DataCollection.Project_Version == 3)
                {
                    if (i >= 6) outControlList.Remove("FIR");
                }

                OutOptionsControl outOption = stackPanelOutPut.Children[i] as OutOptionsControl;
                // The list is applied before InitControl, as for the inputs.
                outOption.ChangeControl(outControlList);  //改变控件并初始化对应界面数据
                outOption.InitControl(i, controlMaxIndex);
                //隐藏对应的界面框
                if (i < controlMaxIndex)
                {
                    // Hidden keeps the layout space of unused output strips.
                    outOption.Visibility = System.Windows.Visibility.Visible;
                }
                else
                    outOption.Visibility = System.Windows.Visibility.Hidden;
            }


        }


        /// <summary>
        /// 通过数据实体类数据修改UI界面及全局绑定数据
        /// </summary>
        public void ChangeHomeData()
        {
            // Pulls stored data into the whole page: the mute and polarity of each channel, then
            // the mixer crosspoints, then the channel names. The channel counts come from
            // GetProjectInfo and must not exceed the four input and eight output strips, because
            // the refresh methods index the panels directly.
            int count = 0;
            count = DataCollection.GetProjectInfo("InMaxChNum");
         
            for (int i = 0; i < count; i++)
            {
                ChangeInputOptionsData(i);
            }

            int count2 = 0;
            count2 = DataCollection.GetProjectInfo("OutMaxChNum");
            for (int i = 0; i < count2; i++)
            {
                ChangeOutputOptionsData(i);
            }
            // Mixer and name refreshes read StructUserData for the current version directly rather
            // than going through Data_handle.
            ChangeMixData();
            update_allch_name();
        }
        /// <summary>
        /// 根据index修改对应的数据
        /// </summary>
        /// <param name="index"></param>
        private void ChangeInputOptionsData(int index)
        {
            //通道属性控制修改读取并应用到UI
            //两个属性分别获取
            User_State OptionsState = new User_State(DataCollection.GetInstance().systemSate);//SystemState刚开始可以读取原始的信息，后续是操作界面才会改变
            // A fresh User_State built from the shared system state is used for each channel, so
            // setting the type, direction and IDs here does not change DataCollection's own state
            // object.
            OptionsState.channel_Type = Channel_Type.INPUT;
            OptionsState.readAndWrite_Type = ReadAndWrite_Type.READ;
            // The index is stored as a byte, so channel numbers must stay below 256. In practice
            // they are at most 7 here.
            OptionsState.channel_ID = (byte)index;
            OptionsState.module_ID = 2;
            OptionsState.data_ID = 2;      //polarity
            // Data_handle returns an object that is unboxed to bool. If that read returns anything
            // other than a boxed bool, the cast throws InvalidCastException.
            bool POL = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, null);

            // The same state object is reused for the second read: only the module and data IDs
            // change, while the channel, type and read direction stay set.
            OptionsState.module_ID = 0;
            OptionsState.data_ID = 0;     //mute
            bool MUTE = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, null);

            InOptionsControl control = stackPanelInPut.Children[index] as InOptionsControl;
            // Both values are written to the strip's data model before ChangeButton("All"), so the
            // button refresh sees the new mute and polarity together.
            control.inputOptionsViewlModel.InputOptionsDataModel.IsMute = MUTE;
            control.inputOptionsViewlModel.InputOptionsDataModel.PolarityValue = POL;

            //刷新该通道的按键颜色
            control.ChangeButton("All"); 
        }

        /// <summary>
        /// Output counterpart of ChangeInputOptionsData. It reads polarity (module 2, data 2) and
        /// mute (module 0, data 0) for one output channel through Data_handle, stores both in the
        /// strip's data model, then refreshes its buttons. Each result must unbox to bool, and
        /// index must be a valid child of stackPanelOutPut.
        /// </summary>
        private void ChangeOutputOptionsData(int index)
        {
            User_State OptionsState = new User_State(DataCollection.GetInstance().systemSate);//SystemState刚开始可以读取原始的信息，后续是操作界面才会改变
            OptionsState.channel_Type = Channel_Type.OUTPUT;
            OptionsState.readAndWrite_Type = ReadAndWrite_Type.READ;
            OptionsState.channel_ID = (byte)index;
            OptionsState.module_ID = 2;  
            OptionsState.data_ID = 2;      //polarity
            bool POL = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, null);

            OptionsState.module_ID = 0;
            OptionsState.data_ID = 0;     //mute
            bool MUTE = (bool)DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, null);

            OutOptionsControl control = stackPanelOutPut.Children[index] as OutOptionsControl;
            control.outOptionsViewModel.OutOptionsDataModel.IsMute = MUTE;
            control.outOptionsViewModel.OutOptionsDataModel.PolarityValue = POL;

            //刷新该通道的按键颜色
            control.ChangeButton("All");
        }

        #region 重命名
        //重命名通道
        public void channel_rename_envent(int chtype, int channelId)
        {
            // The dialog's callback only receives the new name, so the channel type and ID are
            // kept in these fields for updateChannelNameItemEvent to pick up.
            ch_type = chtype;
            ch_id = channelId;

            AudioSystem.Windows.RenameWindow rename = new AudioSystem.Windows.RenameWindow();
            // reNameItemText is assigned on the type itself, not on the instance. It is set again
            // each time a dialog opens, so the last opener receives the result.
            AudioSystem.Windows.RenameWindow.reNameItemText = updateChannelNameItemEvent;
            rename.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            // ShowDialog is modal and blocks until the window closes, so ch_type and ch_id cannot
            // be changed by another rename while this one is open.
            rename.ShowDialog();
        }
        /// <summary>
        /// These fields hold the target of the rename in progress: ch_type is cast to Channel_Type
        /// and ch_id indexes both the name tables and the strip panels.
        /// </summary>
        public int ch_type = 0;
        public int ch_id = 0;

        /// <summary>
        /// Copies each channel's 25-byte name field from the table of the current version into the
        /// strip's rename text box. Each version reads its own input and output counts: 4 and 8 for
        /// most, 2 and 6 for versions 2 and 4, and 4 and 4 for version 8. The version tests form
        /// separate chains, but only one can match a single Project_Version value; any other value
        /// leaves the names unchanged.
        /// </summary>
        public void update_allch_name()
        {
            string strCHname = null;
            // One 25-byte buffer is reused for every channel. Each channel overwrites all 25 bytes
            // before decoding, so no bytes carry over from the previous name.
            byte[] buf = new byte[25];
            //update input channel name 
            if (DataCollection.Project_Version == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    // The name is copied byte by byte because the table exposes each name as a
                    // fixed 25-byte ChannelName array.
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408AData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    // GetString decodes all 25 bytes. Zero padding after a shorter name stays in
                    // the string as U+0000 characters, because UTF-8 decoding does not stop at a
                    // zero byte.
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    // The type pattern skips any child that is not an InOptionsControl, so a
                    // foreign element in the panel is left alone instead of throwing.
                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408AData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }

            if (DataCollection.Project_Version == 1)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408Data.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408Data.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }
            else if (DataCollection.Project_Version == 2)
            {
                // The two-input, six-output models read only channels 0 to 1 and 0 to 5. The
                // hidden strips beyond those keep whatever text they had.
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0206Data.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0206Data.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }
            else if (DataCollection.Project_Version == 3)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408FData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408FData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }
            else if (DataCollection.Project_Version == 4)
            {
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0206FData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0206FData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }

            if (DataCollection.Project_Version == 5)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408BData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408BData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }

            if (DataCollection.Project_Version == 6)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408CData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408CData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }

            if (DataCollection.Project_Version == 7)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408XData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408XData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }

            if (DataCollection.Project_Version == 8)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0404MData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                // Version 8 has four outputs, so only output strips 0 to 3 are given names.
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0404MData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }

            if (DataCollection.Project_Version == 9)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408MData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408MData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }
            if (DataCollection.Project_Version == 10)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408NData.structUserData.stChName.InChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelInPut.Children[i];

                    if (element is InOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }

                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 25; j++)
                    {
                        buf[j] = StructUserData.stuDA0408NData.structUserData.stChName.OutChName[i].ChannelName[j];
                    }
                    strCHname = Encoding.UTF8.GetString(buf);

                    UIElement element = stackPanelOutPut.Children[i];

                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = strCHname;
                    }
                }
            }
        }

        /// <summary>
        /// 去除隐藏零宽字符
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string RemoveZeroWidthCharacters(string text)
        {
            return Regex.Replace(text, "\\u200c|\\u200d|\\u200e|\\u200f|\\ufeff", "");
        }

        /// <summary>
        /// Receives the dialog's name and stores it for the channel saved in ch_type and ch_id. It
        /// writes the name into the version's name table, sends it as a CHANNELNAME_SET frame, then
        /// updates the strip's text box on the UI thread.
        /// </summary>
        private void updateChannelNameItemEvent(string name)
        {
            User_State userState = new User_State(DataCollection.GetInstance().systemSate);

            // ch_type is the integer the strip passed to channel_rename_envent, cast back to
            // Channel_Type.
            userState.channel_Type = (Channel_Type)ch_type;
            userState.readAndWrite_Type = ReadAndWrite_Type.WRITE;
            userState.channel_ID = (byte)ch_id;
            userState.dataFrame_Type = DataFrame_Type.CHANNELNAME_SET;

            byte[] buf = new byte[25];
            // The cleaning happens before encoding, so the removed characters never take up any of
            // the 25 bytes.
            string t_rename = RemoveZeroWidthCharacters(name); // 去除隐藏零宽字符
            // 先将字符串转换为UTF8格式的字节数组  
            byte[] bytes = Encoding.UTF8.GetBytes(t_rename);

            // The UTF-8 bytes are cut or padded to exactly 25. For example, "AB" becomes 0x41,
            // 0x42 followed by 23 zero bytes; an encoding longer than 25 bytes keeps only its
            // first 25.
            for (int j = 0; j < 25; j++)
            {
                // Every position is set explicitly, because the buffer is freshly created and must
                // end up zero-padded after the name.
                if (j < bytes.Length)
                {
                    buf[j] = bytes[j];
                }
                else
                    buf[j] = 0;

                //写表
                if (userState.channel_Type == Channel_Type.INPUT)
                {
                    // The table is written inside the byte loop, one byte per pass, so each
                    // ChannelName array receives the same 25 bytes as buf. For this table, any
                    // channel type other than INPUT is written into OutChName.
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    if (DataCollection.Project_Version == 1)
                        StructUserData.stuDA0408Data.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 2)
                        StructUserData.stuDA0206Data.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 3)
                        StructUserData.stuDA0408FData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 4)
                        StructUserData.stuDA0206FData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stChName.InChName[ch_id].ChannelName[j] = buf[j];
                }
                else
                {
                    if (DataCollection.Project_Version == 0)
                        StructUserData.stuDA0408AData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    if (DataCollection.Project_Version == 1)
                        StructUserData.stuDA0408Data.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 2)
                        StructUserData.stuDA0206Data.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 3)
                        StructUserData.stuDA0408FData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 4)
                        StructUserData.stuDA0206FData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 5)
                        StructUserData.stuDA0408BData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 6)
                        StructUserData.stuDA0408CData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 7)
                        StructUserData.stuDA0408XData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 8)
                        StructUserData.stuDA0404MData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 9)
                        StructUserData.stuDA0408MData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                    else if (DataCollection.Project_Version == 10)
                        StructUserData.stuDA0408NData.structUserData.stChName.OutChName[ch_id].ChannelName[j] = buf[j];
                }
            }

            // The same 25-byte buffer just written into the table is sent, together with the state
            // that carries the channel type, ID and CHANNELNAME_SET frame type.
            SendQueue.SendFrame(buf, userState);

            //Dispatcher.BeginInvoke后台修改UI界面
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // BeginInvoke queues this lambda on the page's dispatcher and returns at once, so
                // the text box changes after this method has finished. The lambda captures
                // userState and name.
                if (userState.channel_Type == Channel_Type.INPUT)
                {
                    UIElement element = stackPanelInPut.Children[userState.channel_ID];
                    if (element is InOptionsControl element1)
                    {
                        // The text box shows the name as typed. The zero-width characters are
                        // removed only from the stored and sent bytes.
                        element1.txtRename.Text = name;
                    }
                }
                else if (userState.channel_Type == Channel_Type.OUTPUT)
                {
                    UIElement element = stackPanelOutPut.Children[userState.channel_ID];
                    if (element is OutOptionsControl element1)
                    {
                        element1.txtRename.Text = name;
                    }
                }
            }));

        }
        #endregion

        /// <summary>
        /// 修改Mix界面全局数据
        /// </summary>
        public void ChangeMixData()
        {
            // Sets each mix button's foreground mark from the mixer table of the current version.
            // Crosspoint i,j is stored at index i times the number of outputs plus j: 8 for the
            // 4x8 models, 6 for the 2x6 models and 4 for version 8. A version outside 0 to 10
            // changes nothing.
            int count = contentGrid.Children.Count;

            //0408 4x8
            if (DataCollection.Project_Version == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        // Input i and output j map to entry i*8+j. For example, input 2 and output
                        // 5 read stMixer[21].
                        byte value = StructUserData.stuDA0408AData.structUserData.stMixer[i * 8 + j].value;
                        // The name is built from one-based digits, so i=2, j=5 looks for
                        // "btnMix36". This is the same pattern SwitchProgramVersionMix and
                        // MixButton_Click parse back.
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        // Each crosspoint searches every child in turn for the button with that
                        // name. A name with no matching button is simply skipped.
                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                // Only 1 and 0 are acted on. Any other stored value leaves the
                                // button's current mark as it is.
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                // The search stops at the first button with that name.
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 1)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408Data.structUserData.stMixer[i * 8 + j].value;

                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            //0206 2x6
            else if (DataCollection.Project_Version == 2)
            {
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // The 2x6 layout uses a stride of 6, so input 1 and output 3 read
                        // stMixer[9] and the button "btnMix14".
                        byte value = StructUserData.stuDA0206Data.structUserData.stMixer[i * 6 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 3)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408FData.structUserData.stMixer[i * 8 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 4)
            {
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        byte value = StructUserData.stuDA0206FData.structUserData.stMixer[i * 6 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 5)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408BData.structUserData.stMixer[i * 8 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408CData.structUserData.stMixer[i * 8 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408XData.structUserData.stMixer[i * 8 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // The 4x4 layout uses a stride of 4, so input 3 and output 3 read
                        // stMixer[15].
                        byte value = StructUserData.stuDA0404MData.structUserData.stMixer[i * 4 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408MData.structUserData.stMixer[i * 8 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        byte value = StructUserData.stuDA0408NData.structUserData.stMixer[i * 8 + j].value;
                        string btnName = "btnMix" + (i + 1).ToString() + (j + 1).ToString();

                        for (int k = 0; k < count; k++)
                        {
                            ScreenButton btn = contentGrid.Children[k] as ScreenButton;
                            if (btnName == btn.Name)
                            {
                                if (value == 1)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Visible;
                                }
                                else if (value == 0)
                                {
                                    btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// InputOptionsControl中发送值改变的请求
        /// </summary>
        /// <param name="channelId">通道Id号</param>
        /// <param name="valueType">值类型字符串</param>
        private void InputOptionsSendValue(int channelId, string valueType)
        {
            // The link flags are rebuilt first, because the loops below use linkInGroup to decide
            // which channels receive the value. The flags are rebuilt even when valueType turns
            // out to match no case.
            GetInputLinkGroup((byte)channelId);//联动时获取同组通道
            // The new value is read from the strip that raised the request; the view model has
            // already been updated before this callback runs.
            InOptionsControl inOption = stackPanelInPut.Children[channelId] as InOptionsControl;
            // A fresh state copy is made for the write, so the shared system state object is not
            // changed directly.
            User_State OptionsState = new User_State(DataCollection.GetInstance().systemSate);
            OptionsState.channel_Type = Channel_Type.INPUT;
            OptionsState.readAndWrite_Type = ReadAndWrite_Type.WRITE;
            OptionsState.channel_ID = (byte)channelId;

   
            switch (valueType)
            {
                case "Polarity":
                    OptionsState.module_ID = 2;
                    OptionsState.data_ID = 2;
                    bool POL = (bool)inOption.inputOptionsViewlModel.InputOptionsDataModel.PolarityValue;

                    // The loop runs to the project's input count, so linkInGroup must have at
                    // least that many entries.
                    int tmpCount = DataCollection.GetProjectInfo("InMaxChNum");

                    for (int i = 0; i < tmpCount; i++)
                    {
                        if (DataCollection.GetInstance().linkInGroup[i])
                        {
                            // Each linked channel adds its bit to Linkage: << binds tighter than
                            // |, so this is Linkage | (1 << i). If Linkage starts at 0 and
                            // channels 0 and 2 are linked, it ends as 0b101, which is 5. A byte
                            // holds bits for channels 0 to 7.
                            OptionsState.Linkage = (byte)(OptionsState.Linkage | 1 << i);
                            // channel_ID moves to each linked channel in turn, so after the loop
                            // it holds the highest-indexed linked channel rather than necessarily
                            // the one clicked.
                            OptionsState.channel_ID = (byte)i;
                            // Every linked channel is given the clicked strip's polarity, so a
                            // group always ends with one shared value.
                            DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, POL);
                            // Each linked strip is refreshed from the stored data. This also
                            // redraws the clicked strip, since it is always in its own group.
                            ChangeInputOptionsData(i);
                        }
                    }    
                    // 设置数据帧值
                    OptionsState.dataFrame_Type = DataFrame_Type.CHCONTROL_SET;
                    // One frame is sent for the whole group. Its polarity byte is read for
                    // channel_ID, which is now the last linked channel, while the Linkage mask
                    // carries the other members. For example, if channels 1 and 3 are linked, the
                    // frame carries stInChParam[3]'s polarity and mask 0b1010.
                    if (DataCollection.Project_Version == 0)
                    {
                        byte polarity = StructUserData.stuDA0408AData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        byte polarity = StructUserData.stuDA0408Data.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        byte polarity = StructUserData.stuDA0206Data.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        byte polarity = StructUserData.stuDA0408FData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        byte polarity = StructUserData.stuDA0206FData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        byte polarity = StructUserData.stuDA0408BData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        byte polarity = StructUserData.stuDA0408CData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        byte polarity = StructUserData.stuDA0408XData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        byte polarity = StructUserData.stuDA0404MData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        byte polarity = StructUserData.stuDA0408MData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        byte polarity = StructUserData.stuDA0408NData.structUserData.stInChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }

                    break;

                // Mute follows the same pattern as polarity: data IDs 0 and 0, the value applied
                // to every linked input, then one frame carrying the mute byte of the last linked
                // channel and the Linkage mask.
                case "Mute":
                    OptionsState.module_ID = 0;
                    OptionsState.data_ID = 0;
                    bool MUTE = (bool)inOption.inputOptionsViewlModel.InputOptionsDataModel.IsMute;

                    // The same input count bounds the loop, so the linkInGroup length rule from
                    // the polarity case applies here too.
                    int tmpCount2 = DataCollection.GetProjectInfo("InMaxChNum");
                    for (int i = 0; i < tmpCount2; i++)
                    {
                        if (DataCollection.GetInstance().linkInGroup[i])
                        {
                            // The mask builds up bit by bit in the same way, for example channels
                            // 0 and 1 give 0b11.
                            OptionsState.Linkage = (byte)(OptionsState.Linkage | 1 << i);
                            OptionsState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, MUTE);
                            ChangeInputOptionsData(i);
                        }
                    }
                    // 设置数据帧值
                    OptionsState.dataFrame_Type = DataFrame_Type.CHCONTROL_SET;
                    // The byte sent comes from StructUserData for the final channel_ID, after
                    // every linked channel has been handled.
                    if (DataCollection.Project_Version == 0)
                    {
                        byte mute = StructUserData.stuDA0408AData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        byte mute = StructUserData.stuDA0408Data.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        byte mute = StructUserData.stuDA0206Data.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        byte mute = StructUserData.stuDA0408FData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        byte mute = StructUserData.stuDA0206FData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        byte mute = StructUserData.stuDA0408BData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        byte mute = StructUserData.stuDA0408CData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        byte mute = StructUserData.stuDA0408XData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        byte mute = StructUserData.stuDA0404MData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        byte mute = StructUserData.stuDA0408MData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        byte mute = StructUserData.stuDA0408NData.structUserData.stInChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    break;
                // Any other valueType returns without sending anything. The link flags rebuilt at
                // the top of the method stay as they are.
                default:return;
            }
        }

        /// <summary>
        /// OutputOptionsControl中发送值改变的请求
        /// </summary>
        /// <param name="channelId">通道Id号</param>
        /// <param name="valueType">值类型字符串</param>
        private void OutputOptionsSendValue(int channelId, string valueType)
        {
            // Output counterpart of InputOptionsSendValue. The link flags are rebuilt first so the
            // loops below know which outputs share the clicked channel's group.
            GetOutputLinkGroup((byte)channelId);//联动时获取同组通道
            // The clicked strip supplies the new value; the linked strips only receive it.
            OutOptionsControl outOption = stackPanelOutPut.Children[channelId] as OutOptionsControl;
            User_State OptionsState = new User_State(DataCollection.GetInstance().systemSate);
            OptionsState.channel_Type = Channel_Type.OUTPUT;
            OptionsState.readAndWrite_Type = ReadAndWrite_Type.WRITE;
            OptionsState.channel_ID = (byte)channelId;

            switch (valueType)
            {
                case "Polarity":
                    OptionsState.module_ID = 2;
                    OptionsState.data_ID = 2;
                    bool POL = (bool)outOption.outOptionsViewModel.OutOptionsDataModel.PolarityValue;

                    // The loop is bounded by the project's output count, so linkOutGroup must be
                    // at least that long.
                    int tmpCount = DataCollection.GetProjectInfo("OutMaxChNum");
                    for (int i = 0; i < tmpCount; i++)
                    {
                        if (DataCollection.GetInstance().linkOutGroup[i])
                        {
                            // The bit for each linked output is OR-ed into Linkage. For example,
                            // outputs 4 and 6 add 0b01010000, which is 80.
                            OptionsState.Linkage = (byte)(OptionsState.Linkage | 1 << i);
                            // After the loop channel_ID is the highest linked output, and the sent
                            // byte below is read for that channel.
                            OptionsState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, POL);
                            // Each linked output strip is redrawn from stored data, including the
                            // strip that was clicked.
                            ChangeOutputOptionsData(i);
                        }
                    }
                    // 设置数据帧值
                    OptionsState.dataFrame_Type = DataFrame_Type.CHCONTROL_SET;
                    // One frame goes out for the whole group, carrying stOutChParam[channel_ID]'s
                    // polarity and the Linkage mask.
                    if (DataCollection.Project_Version == 0)
                    {
                        byte polarity = StructUserData.stuDA0408AData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        byte polarity = StructUserData.stuDA0408Data.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        byte polarity = StructUserData.stuDA0206Data.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        byte polarity = StructUserData.stuDA0408FData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        byte polarity = StructUserData.stuDA0206FData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        byte polarity = StructUserData.stuDA0408BData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        byte polarity = StructUserData.stuDA0408CData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        byte polarity = StructUserData.stuDA0408XData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        byte polarity = StructUserData.stuDA0404MData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        byte polarity = StructUserData.stuDA0408MData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        byte polarity = StructUserData.stuDA0408NData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.polarity;
                        SendQueue.SendFrame(polarity, OptionsState);
                    }

                    break;

                case "Mute":
                    OptionsState.module_ID = 0;
                    OptionsState.data_ID = 0;
                    bool MUTE = (bool)outOption.outOptionsViewModel.OutOptionsDataModel.IsMute;

                    // Mute on outputs follows the same pattern as polarity with module and data
                    // IDs 0.
                    int tmpCount2 = DataCollection.GetProjectInfo("OutMaxChNum");
                    for (int i = 0; i < tmpCount2; i++)
                    {
                        if (DataCollection.GetInstance().linkOutGroup[i])
                        {
                            // Same bitmask rule as for polarity: one bit per linked output
                            // channel, OR-ed into the existing Linkage.
                            OptionsState.Linkage = (byte)(OptionsState.Linkage | 1 << i);
                            OptionsState.channel_ID = (byte)i;
                            DataCollection.GetInstance().handleBaseData.Data_handle(OptionsState, MUTE);
                            ChangeOutputOptionsData(i);
                        }
                    }
                    // 设置数据帧值
                    OptionsState.dataFrame_Type = DataFrame_Type.CHCONTROL_SET;
                    // The mute byte sent is the one stored for the last linked output after the
                    // loop.
                    if (DataCollection.Project_Version == 0)
                    {
                        byte mute = StructUserData.stuDA0408AData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 1)
                    {
                        byte mute = StructUserData.stuDA0408Data.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 2)
                    {
                        byte mute = StructUserData.stuDA0206Data.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 3)
                    {
                        byte mute = StructUserData.stuDA0408FData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 4)
                    {
                        byte mute = StructUserData.stuDA0206FData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 5)
                    {
                        byte mute = StructUserData.stuDA0408BData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 6)
                    {
                        byte mute = StructUserData.stuDA0408CData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 7)
                    {
                        byte mute = StructUserData.stuDA0408XData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 8)
                    {
                        byte mute = StructUserData.stuDA0404MData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 9)
                    {
                        byte mute = StructUserData.stuDA0408MData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    else if (DataCollection.Project_Version == 10)
                    {
                        byte mute = StructUserData.stuDA0408NData.structUserData.stOutChParam[OptionsState.channel_ID].stBase.mute;
                        SendQueue.SendFrame(mute, OptionsState);
                    }
                    break;
                default:
                    // Unknown value types fall through without sending; the output link flags have
                    // already been rebuilt.
                    break;
            }
        }
        /// <summary>
        /// 修改MIX界面按键状态的响应函数
        /// </summary>
        private void MixButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // sender must be a ScreenButton whose name follows the "btnMix" plus two digits
            // pattern. Any other sender makes the next line throw.
            ScreenButton btn = sender as ScreenButton;

            byte value = 0;
            // The click toggles the mark: hidden becomes visible with value 1, and visible becomes
            // hidden with value 0. A Collapsed mark matches neither branch, so it stays as it is
            // and value 0 is sent.
            if (btn.BtnForeVisibility == System.Windows.Visibility.Hidden)
            {
                value = 1;
                btn.BtnForeVisibility = System.Windows.Visibility.Visible;
            }
            else if (btn.BtnForeVisibility == System.Windows.Visibility.Visible)
            {
                value = 0;
                btn.BtnForeVisibility = System.Windows.Visibility.Hidden;
            }

            // Mixer frames use the TOP channel type, since a crosspoint belongs to neither a
            // single input nor a single output.
            User_State OptionsState = new User_State(DataCollection.GetInstance().systemSate);
            OptionsState.channel_Type = Channel_Type.TOP;
            OptionsState.readAndWrite_Type = ReadAndWrite_Type.WRITE;
            OptionsState.dataFrame_Type = DataFrame_Type.CHCONTROL_SET;

            // The digits are turned back into zero-based channels: "btnMix25" gives input 1 and
            // output 4.
            int in_channelId = Convert.ToInt32(btn.Name.Substring(6, 1)) - 1;
            int out_channelId = Convert.ToInt32(btn.Name.Substring(7, 1)) - 1;

            //0408A
            if (DataCollection.Project_Version == 0)
            {
                // The entry at in*8+out is updated: "btnMix25" on a 4x8 model writes stMixer[12].
                // The in and out index fields are filled in too, so the sent entry names its own
                // crosspoint.
                StructUserData.stuDA0408AData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408AData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408AData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                // The entry is read back after all three fields are set, so the frame carries the
                // new value together with both indexes.
                StructMixer sendData = StructUserData.stuDA0408AData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            else if (DataCollection.Project_Version == 1)
            {
                StructUserData.stuDA0408Data.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408Data.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408Data.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408Data.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            //0206
            else if (DataCollection.Project_Version == 2)
            {
                // The 2x6 models use a stride of 6, so "btnMix25" writes stMixer[10].
                StructUserData.stuDA0206Data.structUserData.stMixer[in_channelId * 6 + out_channelId].value = value;
                StructUserData.stuDA0206Data.structUserData.stMixer[in_channelId * 6 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0206Data.structUserData.stMixer[in_channelId * 6 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0206Data.structUserData.stMixer[in_channelId * 6 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            //0408F
            else if (DataCollection.Project_Version == 3)
            {
                StructUserData.stuDA0408FData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408FData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408FData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408FData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            //0206F
            else if (DataCollection.Project_Version == 4)
            {
                StructUserData.stuDA0206FData.structUserData.stMixer[in_channelId * 6 + out_channelId].value = value;
                StructUserData.stuDA0206FData.structUserData.stMixer[in_channelId * 6 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0206FData.structUserData.stMixer[in_channelId * 6 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0206FData.structUserData.stMixer[in_channelId * 6 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            //0408B
            else if (DataCollection.Project_Version == 5)
            {
                StructUserData.stuDA0408BData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408BData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408BData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408BData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            else if (DataCollection.Project_Version == 6)
            {
                StructUserData.stuDA0408CData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408CData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408CData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408CData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            else if (DataCollection.Project_Version == 7)
            {
                StructUserData.stuDA0408XData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408XData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408XData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408XData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            else if (DataCollection.Project_Version == 8)
            {
                // Version 8 uses a stride of 4, matching its four outputs, so "btnMix24" writes
                // stMixer[7].
                StructUserData.stuDA0404MData.structUserData.stMixer[in_channelId * 4 + out_channelId].value = value;
                StructUserData.stuDA0404MData.structUserData.stMixer[in_channelId * 4 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0404MData.structUserData.stMixer[in_channelId * 4 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0404MData.structUserData.stMixer[in_channelId * 4 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            else if (DataCollection.Project_Version == 9)
            {
                StructUserData.stuDA0408MData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408MData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408MData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408MData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
            else if (DataCollection.Project_Version == 10)
            {
                StructUserData.stuDA0408NData.structUserData.stMixer[in_channelId * 8 + out_channelId].value = value;
                StructUserData.stuDA0408NData.structUserData.stMixer[in_channelId * 8 + out_channelId].in_index = (byte)in_channelId;
                StructUserData.stuDA0408NData.structUserData.stMixer[in_channelId * 8 + out_channelId].out_index = (byte)out_channelId;
                StructMixer sendData = StructUserData.stuDA0408NData.structUserData.stMixer[in_channelId * 8 + out_channelId];
                SendQueue.SendFrame(sendData, OptionsState);
            }
        }
    }
}
