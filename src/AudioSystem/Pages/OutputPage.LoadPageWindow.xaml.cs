/*
 * Switches the output page to the panel chosen by selectIndex: 0 delay, 1 equalizer, 2 crossover
 * IIR, 3 crossover FIR, 4 limiter, 5 compressor, 10 AutoEQ, 11 AutoFIR. Each control is created on
 * first use, kept in its ContentControl and wired to this page's handlers. Every case then
 * collapses the other panels and moves a highlight marker to the tab button's title column. It
 * marks that button's Tag and refreshes the panel from stored data. Cases 10 and 11 move
 * subItemGrid into AeqGrid and enlarge the content area; any other index moves it back first.
 */
using MyCommonFiles;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;
using Newtonsoft.Json;
using WPFUserControls;
using AudioSystem.Data;
using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.Limiter;
using AudioSystem.ControlModel.Compressor;
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.AutoEQ;
using AudioSystem.ControlModel.AutoFIR;
using AudioSystem.ControlModel.OutXover;

namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的互動邏輯
    /// </summary>
    public partial class OutputPage : System.Windows.Controls.Page
    {
        /// <summary>
        /// 載入頁面
        /// </summary>
        public void LoadPageWindow()
        {

            // For every index except 10 and 11, the page is returned to its normal layout and the
            // import button's visibility is set from the project version. Index values with no
            // case below, such as 6, still run this block but change nothing else.
            if(this.selectIndex != 10 && !(this.selectIndex == 11))
            {
                // subItemGrid is still inside AeqGrid when the previous selection was 10 or 11; it
                // is moved back to parentItemGrid and the content area is shrunk to its normal
                // size.
                if (ContainsElement(AeqGrid, subItemGrid))
                {
                    // Panels are collapsed and subItemGrid hidden while it changes parent, then
                    // parentItemGrid and subItemGrid are shown again; volumeContent is made
                    // visible here because cases 10 and 11 collapse it.
                    volumeContent.Visibility = Visibility.Visible;
                    parentItemGrid.Visibility = Visibility.Collapsed;
                    subItemGrid.Visibility = Visibility.Collapsed;
                    AeqGrid.Visibility = Visibility.Visible;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    // Removal must come before Add: a WPF element can have only one logical
                    // parent, and adding subItemGrid to parentItemGrid while AeqGrid still holds
                    // it throws InvalidOperationException.
                    AeqGrid.Children.Remove(subItemGrid);
                    parentItemGrid.Children.Add(subItemGrid);
                    parentItemGrid.Visibility = Visibility.Visible;
                    subItemGrid.Visibility = Visibility.Visible;
                    contentGrid.Width = 1138;
                    contentGrid.Height = 286;
                    // Normal size: borderRect is 4 units smaller than contentGrid in each
                    // dimension, 1134 by 282 against 1138 by 286.
                    borderRect.Rect = new Rect(0, 0, 1134, 282);
                }

                //版本設定
                if (DataCollection.Project_Version == 0)
                {
                    // The import button is shown only for Project_Version 5 and 7. Versions 0 to
                    // 4, 6 and 8 to 10 collapse it, and a version outside 0 to 10 leaves its
                    // current visibility untouched.
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    btnImportVos.Visibility = Visibility.Visible;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    btnImportVos.Visibility = Visibility.Visible;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    btnImportVos.Visibility = Visibility.Collapsed;
                }
            }

            // Any selectIndex not listed here changes no panel, marker or Tag.
            switch (selectIndex)
            {
                case 0:
                    // The delay control is built once and kept in delayedContent; later visits
                    // reuse it with its SendValueAction already set.
                    if (delayedContent.Content == null)
                    {
                        DelayedControl input_delay_control
                            = new DelayedControl("Out", 1200, 0, 100, -100);
                        delayedContent.Content = input_delay_control;
                        input_delay_control.delayedViewModel.SendValueAction
                            = DelaySendValue;
                    }

                    delayedContent.Visibility = Visibility.Visible;

                    EqualizerContent.Visibility = Visibility.Collapsed;
                    XoverContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;

                    // Which marker is used depends on the tab's column. Column 0 uses the left
                    // marker, the last column the right marker, and any column in between the
                    // centre marker moved to that column. For example, with 8 title columns a
                    // button in column 3 shows the centre marker there, and one in column 7 shows
                    // the right marker. A column outside 0 to count minus 1 matches no branch and
                    // leaves all markers as they were.
                    int block_column_delayed = Grid.GetColumn(btnDelayed);
                    int col_max_delayed = titleGrid.ColumnDefinitions.Count;
                    if (block_column_delayed == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_delayed > 0 && block_column_delayed < col_max_delayed - 1)
                    {
                        // Only the centre marker moves to varying columns; the left and right
                        // markers are always placed in the first and last column.
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_delayed);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_delayed == col_max_delayed - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_delayed - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Every case sets all eight tab buttons' Tag so that exactly one, the selected
                    // tab, is true.
                    btnDelayed.Tag = true;
                    btnEqualizer.Tag = false;
                    btnXover.Tag = false;
                    btnFIR.Tag = false;
                    btnLimiter.Tag = false;
                    btnCompressor.Tag = false;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = false;

                    // Refreshes the delay view from stored data once the panel is visible and its
                    // tab marked.
                    ChangeDelayData();
                    break;
                case 1:
                    // The band count comes from the project setting OutMaxEqNum and is fixed when
                    // the control is first built; a later change to that setting does not rebuild
                    // it.
                    if (EqualizerContent.Content == null)
                    {
                        List<string> filter_list = new List<string>() { "EQ", "LowShelf", "HighShelf",
                                                                        "AllPass1", "AllPass2", "Notch" };
                        List<string> response_list = new List<string>() { "6dB", "12dB" };
                        int filter_count = 0;
                        filter_count = DataCollection.GetProjectInfo("OutMaxEqNum");
                        EqualizerControl equalizer_control
                            = new EqualizerControl("Out", filter_count, filter_list, response_list,
                                                   20000, 10,
                                                   20, -20,
                                                   28.852, 0.404);
                        // The control is stored before its callbacks are assigned; draw-board
                        // changes, value sends, enable-all and file import each go to a handler on
                        // this page.
                        EqualizerContent.Content = equalizer_control;
                        equalizer_control.ChangeEQDrawBoardAction
                            = ChangeEQDrawBoardEvent;
                        equalizer_control.SendValueAction
                            = EqualizerSendValue;
                        equalizer_control.AllEnableAction
                            = EqualizerAllEnableEvent;
                        // Points at EqualizerImportRewEvent, the same handler the JSON import
                        // calls with a file path for its iir key.
                        equalizer_control.ImportEqAction
                            = EqualizerImportRewEvent;

                        // Each band's own view model also gets the draw-board and send callbacks;
                        // this loop expects eqAssemblyList to hold at least filter_count entries.
                        for (int count = 0; count < filter_count; count++)
                        {
                            equalizer_control.eqAssemblyList[count].eQAssemblyViewModel.ChangeEQDrawBoardAction
                                = ChangeEQDrawBoardEvent;
                            equalizer_control.eqAssemblyList[count].eQAssemblyViewModel.SendValueAction
                                = EqualizerSendValue;
                        }
                    }

                    // volumeContent is not changed by cases 0 to 5; only the restore block at the
                    // top and cases 10 and 11 set it.
                    delayedContent.Visibility = Visibility.Collapsed;

                    EqualizerContent.Visibility = Visibility.Visible;

                    XoverContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;

                    // Same marker placement as for the delay tab, using btnEqualizer's column.
                    int block_column_equalizer = Grid.GetColumn(btnEqualizer);
                    int col_max_equalizer = titleGrid.ColumnDefinitions.Count;
                    if (block_column_equalizer == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_equalizer > 0 && block_column_equalizer < col_max_equalizer - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_equalizer);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_equalizer == col_max_equalizer - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_equalizer - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = true;
                    btnXover.Tag = false;
                    btnFIR.Tag = false;
                    btnLimiter.Tag = false;
                    btnCompressor.Tag = false;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = false;

                    // Refreshes the equalizer bands from stored data.
                    ChangeEqualizerData();
                    break;
                // Crossover in IIR mode. Cases 2 and 3 share one OutXoverControl in XoverContent
                // and differ in the XoverType they set and the sub-control they wire.
                case 2:
                    // The crossover control is rebuilt when absent or when VersionChange holds any
                    // nonzero value, so its tap-count choices follow the current project version.
                    if (XoverContent.Content == null
                        || DataCollection.VersionChange != 0)
                    {
                        List<string> filter_tap_num_list = null;
                        // Window-type names passed to the crossover control; case 3 passes the
                        // same list.
                        List<string> window_list = new List<string>() { "KAISER", "HANNING", "HAMMING",
                                                                        "BLACKMAN", "FLATTOP",
                                                                        "BLACKMAN_HARRIS", "BLACKMAN_NUTTALL",
                                                                        "NUTTALL", "KAISER_BESSEL", "TRAPEZOID",
                                                                        "GAUSS", "SINE" };

                        // Tap-count choices by project version: 1 adds 1024, 2 to 4 offer only
                        // 512, and 0 and 5 to 10 offer 256 and 512.
                        if (DataCollection.Project_Version == 0)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 1)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512", "1024" };
                        }
                        else if (DataCollection.Project_Version == 2)
                        {
                            filter_tap_num_list = new List<string>() { "512" };
                        }
                        else if (DataCollection.Project_Version == 3)
                        {
                            filter_tap_num_list = new List<string>() { "512" };
                        }
                        else if (DataCollection.Project_Version == 4)
                        {
                            filter_tap_num_list = new List<string>() { "512" };
                        }
                        else if (DataCollection.Project_Version == 5)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 6)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 7)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 8)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 9)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 10)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }

                        // VersionChange is cleared before the null check, so even an unknown
                        // version consumes the rebuild request.
                        DataCollection.VersionChange = 0;

                        // For a Project_Version outside 0 to 10 no control is built and the method
                        // returns before any visibility, marker or Tag change; an empty
                        // XoverContent stays empty.
                        if (filter_tap_num_list == null)
                        {
                            return;
                        }

                        OutXoverControl output_xover_control
                            = new OutXoverControl(20000, 10, 48, 6,
                                                  filter_tap_num_list, window_list, 120, 21);
                        // Replacing Content drops the previous crossover control; the null checks
                        // below wire whichever control is now present.
                        XoverContent.Content = output_xover_control;
                    }

                    // Callbacks are assigned only while null, so wiring happens once per control
                    // instance, including one just rebuilt above. The type is then set to 0 and
                    // ChangeXoverType is called before the IIR sub-control is wired.
                    if ((XoverContent.Content as OutXoverControl).outXoverViewModel.ChangeTypeAction == null)
                    {
                        (XoverContent.Content as OutXoverControl).outXoverViewModel.ChangeTypeAction
                            = ChangeXoverTypeEvent;
                    }

                    (XoverContent.Content as OutXoverControl).outXoverViewModel.OutXoverDataModel.XoverType = 0;
                    (XoverContent.Content as OutXoverControl).ChangeXoverType();

                    // The chained as-casts require IIRContent to hold an IIRControl at this point;
                    // otherwise the member access throws NullReferenceException.
                    if (((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.ChangeEQDrawBoardAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.ChangeEQDrawBoardAction
                            = ChangeEQDrawBoardEvent;
                    }

                    if (((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.SendValueAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.SendValueAction
                            = IIRSendValue;
                    }

                    if (((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.AllEnableAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.AllEnableAction
                            = IIRAllEnableEvent;
                    }

                    // Only the IIR sub-control gets an all-reset callback; the FIR sub-control in
                    // case 3 gets import, export and send callbacks instead.
                    if (((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.AllResetAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).IIRContent.Content as IIRControl).iIRViewModel.AllResetAction
                            = IIRAllResetEvent;
                    }

                    // Both crossover modes show XoverContent; what differs between them is inside
                    // the shared control.
                    delayedContent.Visibility = Visibility.Collapsed;

                    EqualizerContent.Visibility = Visibility.Collapsed;

                    XoverContent.Visibility = Visibility.Visible;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;

                    int block_column_xover = Grid.GetColumn(btnXover);
                    int col_max_xover = titleGrid.ColumnDefinitions.Count;
                    if (block_column_xover == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_xover > 0 && block_column_xover < col_max_xover - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_xover);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_xover == col_max_xover - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_xover - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // btnXover is marked here and btnFIR in case 3, although both tabs show the
                    // same XoverContent.
                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = false;
                    btnLimiter.Tag = false;
                    btnXover.Tag = true;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = false;

                    // Refreshes the IIR crossover values; case 3 refreshes FIR values through
                    // ChangeFIRData instead.
                    ChangeIIRData();
                    break;
                // Crossover in FIR mode, using the OutXoverControl built by whichever of cases 2
                // and 3 ran first.
                case 3:
                    // Unlike case 2, only a VersionChange of exactly 1 forces a rebuild here;
                    // another nonzero value keeps the existing control and is left set.
                    if (XoverContent.Content == null
                        || DataCollection.VersionChange == 1)
                    {
                        // The tap and window lists are built exactly as in case 2.
                        List<string> filter_tap_num_list = null;
                        List<string> window_list = new List<string>() { "KAISER", "HANNING", "HAMMING",
                                                                        "BLACKMAN", "FLATTOP",
                                                                        "BLACKMAN_HARRIS", "BLACKMAN_NUTTALL",
                                                                        "NUTTALL", "KAISER_BESSEL", "TRAPEZOID",
                                                                        "GAUSS", "SINE" };

                        if (DataCollection.Project_Version == 0)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 1)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512", "1024" };
                        }
                        else if (DataCollection.Project_Version == 2)
                        {
                            filter_tap_num_list = new List<string>() { "512" };
                        }
                        else if (DataCollection.Project_Version == 3)
                        {
                            filter_tap_num_list = new List<string>() { "512" };
                        }
                        else if (DataCollection.Project_Version == 4)
                        {
                            filter_tap_num_list = new List<string>() { "512" };
                        }
                        else if (DataCollection.Project_Version == 5)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 6)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 7)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 8)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 9)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }
                        else if (DataCollection.Project_Version == 10)
                        {
                            filter_tap_num_list = new List<string>() { "256", "512" };
                        }

                        // Cleared here too, so a following visit to case 2 reuses this control
                        // instead of rebuilding it.
                        DataCollection.VersionChange = 0;

                        // Same early return as in case 2 for a version outside 0 to 10.
                        if (filter_tap_num_list == null)
                        {
                            return;
                        }

                        OutXoverControl output_xover_control
                            = new OutXoverControl(20000, 10, 48, 6,
                                                  filter_tap_num_list, window_list, 120, 21);
                        XoverContent.Content = output_xover_control;
                    }

                    // The same once-only null check applies. XoverType 1 and ChangeXoverType then
                    // switch the shared control before the FIR sub-control is wired.
                    if ((XoverContent.Content as OutXoverControl).outXoverViewModel.ChangeTypeAction == null)
                    {
                        (XoverContent.Content as OutXoverControl).outXoverViewModel.ChangeTypeAction
                            = ChangeXoverTypeEvent;
                    }

                    (XoverContent.Content as OutXoverControl).outXoverViewModel.OutXoverDataModel.XoverType = 1;
                    (XoverContent.Content as OutXoverControl).ChangeXoverType();

                    // Requires FIRContent to hold a FIRControl after the type change, just as case
                    // 2 requires an IIRControl in IIRContent.
                    if (((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction
                            = FIRImportEvent;
                    }

                    if (((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction
                            = FIRExportEvent;
                    }

                    if (((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction == null)
                    {
                        ((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction
                            = FIRSendValue;
                    }

                    delayedContent.Visibility = Visibility.Collapsed;

                    EqualizerContent.Visibility = Visibility.Collapsed;

                    XoverContent.Visibility = Visibility.Visible;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;

                    // The FIR tab places the marker by btnFIR's column.
                    int block_column_fir = Grid.GetColumn(btnFIR);
                    int col_max_fir = titleGrid.ColumnDefinitions.Count;
                    if (block_column_fir == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_fir > 0 && block_column_fir < col_max_fir - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_fir);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_fir == col_max_fir - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_fir - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = false;
                    btnLimiter.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = true;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = false;
                    btnAutoFIR.Tag = false;

                    // Refreshes the FIR crossover values from stored data.
                    ChangeFIRData();
                    break;

                // Limiter panel, built once with fixed constructor values and wired only to
                // LimiterSendValue.
                case 4:
                    if (LimiterContent.Content == null)
                    {
                        LimiterControl limiter_control
                            = new LimiterControl(20, -60, 5000, 50, 200, 0.3);
                        LimiterContent.Content = limiter_control;
                        limiter_control.limiterViewModel.SendValueAction
                            = LimiterSendValue;
                    }

                    delayedContent.Visibility = Visibility.Collapsed;

                    EqualizerContent.Visibility = Visibility.Collapsed;

                    XoverContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Visible;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;

                    // Marker placement by btnLimiter's column.
                    int block_column_limiter = Grid.GetColumn(btnLimiter);
                    int col_max_limiter = titleGrid.ColumnDefinitions.Count;
                    if (block_column_limiter == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_limiter > 0 && block_column_limiter < col_max_limiter - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_limiter);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_limiter == col_max_limiter - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_limiter - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = false;
                    btnXover.Tag = false;
                    btnFIR.Tag = false;
                    btnLimiter.Tag = true;
                    btnCompressor.Tag = false;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = false;

                    // Refreshes the limiter view from stored data.
                    ChangeLimiterData();
                    break;

                // Compressor panel, built once like the limiter and wired only to
                // CompressorSendValue.
                case 5:
                    if (CompressorContent.Content == null)
                    {
                        CompressorControl compressor_control
                            = new CompressorControl("Out", 20, -60,
                                                    128, 1, 5000, 50, 200, 0.3);
                        CompressorContent.Content = compressor_control;
                        compressor_control.compressorViewModel.SendValueAction
                            = CompressorSendValue;
                    }

                    delayedContent.Visibility = Visibility.Collapsed;

                    EqualizerContent.Visibility = Visibility.Collapsed;

                    XoverContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Visible;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Collapsed;

                    // Marker placement by btnCompressor's column.
                    int block_column_compressor = Grid.GetColumn(btnCompressor);
                    int col_max_compressor = titleGrid.ColumnDefinitions.Count;
                    if (block_column_compressor == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_compressor > 0 && block_column_compressor < col_max_compressor - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_compressor);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_compressor == col_max_compressor - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_compressor - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = false;
                    btnLimiter.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = true;
                    btnFIR.Tag = false;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = false; 

                    // Refreshes the compressor view from stored data.
                    ChangeCompressorData();
                    break;
                // AutoEQ panel. The version block at the top does not run for 10 or 11, and this
                // case hides the import button for every version.
                case 10:
                    delayedContent.Visibility = Visibility.Collapsed;
                    EqualizerContent.Visibility = Visibility.Collapsed;
                    XoverContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    XoverContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Visible;
                    AutoFIRContent.Visibility = Visibility.Collapsed;
                    btnImportVos.Visibility = Visibility.Collapsed;

                    // Built once; update_all_autoeq_data at the end of the case refreshes it on
                    // every visit.
                    if (AutoEqContent.Content == null) //不存在時加入Control
                    {
                        AutoEqControl auto_equalizer_control
                            = new AutoEqControl("Out");
                        AutoEqContent.Content = auto_equalizer_control;
                    }

                    // Coming from any tab other than 11, subItemGrid is moved from parentItemGrid
                    // into AeqGrid and the content area enlarged. Coming from 11 it is already
                    // there, and this step is skipped.
                    if (!ContainsElement(AeqGrid, subItemGrid)) //不存在時加入Control
                    {
                        // volumeContent stays collapsed while subItemGrid is in AeqGrid and is
                        // shown again only by the restore block at the top.
                        volumeContent.Visibility = Visibility.Collapsed;
                        parentItemGrid.Visibility = Visibility.Collapsed;
                        subItemGrid.Visibility = Visibility.Collapsed;
                        AeqGrid.Visibility = Visibility.Visible;
                        // Remove before Add, for the same single-parent rule as in the restore
                        // block.
                        parentItemGrid.Children.Remove(subItemGrid);
                        AeqGrid.Children.Add(subItemGrid);
                        subItemGrid.Visibility = Visibility.Visible;
                        // The first column of subItemGrid takes all remaining width; the restore
                        // block at the top does not reset this width.
                        subItemGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
                        // Enlarged size: borderRect is 4 units narrower than contentGrid (1286
                        // against 1290) but the same 620 high.
                        contentGrid.Width = 1290;
                        contentGrid.Height = 620;
                        borderRect.Rect = new Rect(0, 0, 1286, 620);
                    }

                    // Marker placement by btnAEQ's column.
                    int block_column_aeq = Grid.GetColumn(btnAEQ);
                    int col_max_aeq = titleGrid.ColumnDefinitions.Count;
                    if (block_column_aeq == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_aeq > 0 && block_column_aeq < col_max_aeq - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_aeq);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_aeq == col_max_aeq - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_aeq - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // The AutoEQ data refresh after these Tags runs on every visit, not only when
                    // the control is first created.
                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = false;
                    btnLimiter.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnAEQ.Tag = true;
                    btnAutoFIR.Tag = false;
                    (AutoEqContent.Content as AutoEqControl).update_all_autoeq_data();
                    break;
                // AutoFIR panel, laid out like AutoEQ in the same enlarged AeqGrid.
                case 11:
                    delayedContent.Visibility = Visibility.Collapsed;
                    EqualizerContent.Visibility = Visibility.Collapsed;
                    XoverContent.Visibility = Visibility.Collapsed;
                    LimiterContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    XoverContent.Visibility = Visibility.Collapsed;
                    CompressorContent.Visibility = Visibility.Collapsed;
                    AutoEqContent.Visibility = Visibility.Collapsed;
                    AutoFIRContent.Visibility = Visibility.Visible;
                    // Hidden for every version, as in case 10.
                    btnImportVos.Visibility = Visibility.Collapsed;

                    // Built once and kept in AutoFIRContent for later visits.
                    if (AutoFIRContent.Content == null) //不存在時加入Control
                    {
                        AutoFIRControl auto_fir_control
                            = new AutoFIRControl("Out");
                        AutoFIRContent.Content = auto_fir_control;
                    }

                    // Skipped when coming from case 10, since subItemGrid is then already in
                    // AeqGrid.
                    if (!ContainsElement(AeqGrid, subItemGrid)) //不存在時加入Control
                    {
                        volumeContent.Visibility = Visibility.Collapsed;
                        parentItemGrid.Visibility = Visibility.Collapsed;
                        subItemGrid.Visibility = Visibility.Collapsed;
                        AeqGrid.Visibility = Visibility.Visible;
                        // Remove before Add, for the same single-parent rule.
                        parentItemGrid.Children.Remove(subItemGrid);
                        AeqGrid.Children.Add(subItemGrid);
                        subItemGrid.Visibility = Visibility.Visible;
                        subItemGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
                        // Same enlarged size as case 10, so switching between the two tabs keeps
                        // the layout unchanged.
                        contentGrid.Width = 1290;
                        contentGrid.Height = 620;
                        borderRect.Rect = new Rect(0, 0, 1286, 620);
                    }

                    // Marker placement by btnAutoFIR's column.
                    int block_column_aeq2 = Grid.GetColumn(btnAutoFIR);
                    int col_max_aeq2 = titleGrid.ColumnDefinitions.Count;
                    if (block_column_aeq2 == 0)
                    {
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_aeq2 > 0 && block_column_aeq2 < col_max_aeq2 - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedCenter, block_column_aeq2);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (block_column_aeq2 == col_max_aeq2 - 1)
                    {
                        Grid.SetColumn(secondTitleSelectedRight, col_max_aeq2 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Marks AutoFIR selected; update_all_autofir_data then refreshes all AutoFIR
                    // data on each visit, including the first.
                    btnDelayed.Tag = false;
                    btnEqualizer.Tag = false;
                    btnLimiter.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnAEQ.Tag = false;
                    btnAutoFIR.Tag = true;
                    (AutoFIRContent.Content as AutoFIRControl).update_all_autofir_data();
                    break;
            }


        }
    }
}
