/*
 * Switches the input settings page to one processing section chosen by selectIndex, whose cases
 * run from 0 to 10. For the chosen section it builds the editor control the first time, hooks the
 * control's callbacks to this page's handlers, and hides every other content container. It then
 * moves the selection highlight under that section's title button, marks the buttons through their
 * Tag values, and calls the section's refresh method to load its data. The auto EQ section (10)
 * also moves subItemGrid from parentItemGrid into AeqGrid and enlarges the background; any other
 * index reverses that move when it is in place. The crossover and FIR sections (6 and 8) share one
 * InXoverControl in XoverContent and differ only by the crossover type they set on it.
 */
using AudioSystem.ControlModel.AutoEQ;
using AudioSystem.ControlModel.Compressor;
using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.DynamicEQ;
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.Expander;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.FreqShifter;
using AudioSystem.ControlModel.IIR;
using AudioSystem.ControlModel.InputSource;
using AudioSystem.ControlModel.InXover;
using AudioSystem.ControlModel.Reverberation;
using AudioSystem.Data;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Newtonsoft.Json;
using WPFUserControls;
using System.Numerics;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        #region 界面切换
        /// <summary>
        /// 加载页面视图
        /// </summary>
        public void LoadPageWindow()
        {
            #region aeq界面显示切换
            // For every index except 10, this block undoes the auto EQ layout and recalculates the
            // import button before the switch runs, so the chosen section opens in the normal
            // layout. A value outside 0 to 10 matches no case below, so only this block has any
            // effect.
            if (selectIndex != 10)
            {
                // The restore runs only while subItemGrid sits inside AeqGrid, which the auto EQ
                // case sets up. Moving between two non auto EQ sections leaves the tree as it is,
                // so the move is not repeated.
                if (ContainsElement(AeqGrid, subItemGrid))
                {
                    //auto eq 界面显示调整
                    AeqGrid.Visibility = Visibility.Visible;

                    // Both grids stay hidden while subItemGrid changes parent and are shown again
                    // only once it is back inside parentItemGrid.
                    subItemGrid.Visibility = Visibility.Hidden;
                    parentItemGrid.Visibility = Visibility.Hidden;

                    // volumeContent, which the auto EQ layout hides, is shown again, and the auto
                    // EQ container is hidden so it does not cover the section about to be shown.
                    volumeContent.Visibility = Visibility.Visible;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    //auto eq 界面控件结构调整
                    AeqGrid.Children.Remove(subItemGrid);
                    // Remove must come before Add, because WPF throws when a panel is given an
                    // element that still has another parent. After this line
                    // ContainsElement(AeqGrid, subItemGrid) no longer finds subItemGrid there, so
                    // this branch is skipped on later calls until auto EQ is opened again.
                    parentItemGrid.Children.Add(subItemGrid);  //调整父级子级

                    // The parent is made visible before its child, and only after the reparent has
                    // finished.
                    parentItemGrid.Visibility = Visibility.Visible;
                    subItemGrid.Visibility = Visibility.Visible;

                    //背景控件大小调整
                    contentGrid.Width = 1138;
                    // This restores the normal background size. It is the counterpart of the 1290
                    // by 620 size that the auto EQ case sets.
                    contentGrid.Height = 286;
                    // The border rectangle is 4 smaller than contentGrid in each direction: 1138 -
                    // 4 = 1134 and 286 - 4 = 282.
                    borderRect.Rect = new Rect(0, 0, 1134, 282);

                }


                //vos按钮显示
                if (DataCollection.Project_Version == 0)
                {
                    // The import button's visibility depends on the project version. It is shown
                    // for versions 5 and 7 and hidden for 0 to 4, 6 and 8 to 10. Any other version
                    // value leaves the button as it was. Case 10 hides it again, so it stays
                    // hidden on the auto EQ section whatever the version.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 1)
                {
                    // Version 1 hides the button, the same as version 0.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    // Version 2 hides the button.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 3)
                {
                    // Version 3 hides the button.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 4)
                {
                    // Version 4 hides the button.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 5)
                {
                    // Version 5 is one of the two versions that show the import button.
                    btnImportVos.Visibility = Visibility.Visible;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    // Version 6 hides the button again.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    // Version 7 is the other version that shows the import button.
                    btnImportVos.Visibility = Visibility.Visible;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    // Version 8 hides the button.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    // Version 9 hides the button.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    // Version 10 hides the button. It is the last version value tested.
                    btnImportVos.Visibility = Visibility.Hidden;
                }
            }



            #endregion



            #region 显示设置页面
            //显示设置页面
            switch (selectIndex)
            {
                // Every case follows the same order. It builds the section control once and hooks
                // it, hides all other content containers, places the title highlight, sets the
                // button Tags, and then refreshes the section's data.
                case 0:
                    #region inputSource
                    // An empty container marks a section that has never been opened. The control
                    // is built once and kept, so later visits reuse it with its current state, and
                    // its callbacks are hooked only at this point.
                    if (inputSourceContent.Content == null)
                    {
                        // The numeric constructor arguments are fixed here. Changing them affects
                        // only a control built after the change, because an existing one is
                        // reused.
                        InputSourceControl inputcontrol = new InputSourceControl(12, -80, 20000, 10);
                        // From here on the container is non-null, so this block does not run again
                        // for this page.
                        inputSourceContent.Content = inputcontrol;
                        // This is the only link from the input source view model's edits to
                        // InputSourceSendValue on this page.
                        inputcontrol.inputSourceViewModel.SendValueAction = InputSourceSendValue;
                    }
                    // Hidden, unlike Collapsed, keeps the space of the non-visible containers
                    // reserved in the layout while only this one is drawn.
                    inputSourceContent.Visibility = Visibility.Visible;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;


                    // The highlight has three pieces: left for the first title column, center for
                    // inner columns, and right for the last. For example, with 11 title columns, a
                    // button in column 0 uses the left piece, column 4 moves the center piece to
                    // column 4, and column 10 moves the right piece to column 10.
                    int inputSourceIdx = Grid.GetColumn(btnInputSource);
                    int titleCount = titleGrid.ColumnDefinitions.Count;
                    // With a single title column, index 0 is also the last index. This first test
                    // wins in that case, so the left piece is used.
                    if (inputSourceIdx == 0)
                    {
                        // The left piece is placed at column 0 and the other two pieces are
                        // hidden, so only one highlight shape shows at a time.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (inputSourceIdx > 0 && inputSourceIdx < titleCount - 1)
                    {
                        // Only the center piece changes column from section to section. The left
                        // and right pieces are fixed at the two ends.
                        Grid.SetColumn(secondTitleSelectedCenter, inputSourceIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (inputSourceIdx == titleCount - 1)
                    {
                        // This branch is reached only for the last column. A column index at or
                        // beyond titleCount matches none of the three tests, so the previous
                        // section's highlight stays visible.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Tag holds a bool on each of the eleven title buttons. After each case
                    // exactly one button, the selected section's, is true and the other ten are
                    // false.
                    btnInputSource.Tag = true;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // The refresh comes last, once the control is sure to exist, and loads the
                    // section's current values into it.
                    ChangeInputSourceData();
                    break;
                #endregion
                // The expander section uses the same steps as case 0 with ExpanderControl and its
                // view model.
                case 1:
                    #region extender
                    if (extenderContent.Content == null)
                    {
                        // The eight numeric arguments are fixed limits for the control. As with
                        // the other sections, they apply only when the control is first built.
                        ExpanderControl expandercontrol = new ExpanderControl(0, -100, 20, 1, 200, 0.3, 5000, 50);
                        extenderContent.Content = expandercontrol;
                        // The control's edits go to ExpanderSendValue; this is the only hook this
                        // section needs.
                        expandercontrol.expanderViewModel.SendValueAction = ExpanderSendValue;
                    }
                    // All containers except the expander's are hidden, including AutoEqContent,
                    // which the restore block above had already hidden.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Visible;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // Same three-way highlight placement, driven by btnExtender's grid column.
                    int extenderIdx = Grid.GetColumn(btnExtender);
                    int titleCount0 = titleGrid.ColumnDefinitions.Count;
                    if (extenderIdx == 0)
                    {
                        // The expander button sits in the first title column, so the left piece is
                        // used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (extenderIdx > 0 && extenderIdx < titleCount0 - 1)
                    {
                        // The expander button sits in an inner column, so the center piece moves
                        // to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, extenderIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (extenderIdx == titleCount0 - 1)
                    {
                        // The expander button sits in the last title column, so the right piece is
                        // used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount0 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnExtender is true. The other ten buttons are cleared even if they
                    // were already false.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = true;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // This loads the stored expander values into the control, which was built
                    // above or kept from an earlier visit.
                    ChangeExpanderData();
                    break;
                #endregion
                // The delay section uses DelayedControl, which also receives the "In" string
                // passed to several other controls on this page.
                case 2:
                    #region delayed
                    if (delayedContent.Content == null)
                    {
                        // The string argument is followed by four fixed numbers, which, like the
                        // others here, apply only when the control is first built.
                        DelayedControl delayedcontrol = new DelayedControl("In", 1200, 0, 100, -100);
                        delayedContent.Content = delayedcontrol;
                        // DelaySendValue receives the delay control's edits from here on.
                        delayedcontrol.delayedViewModel.SendValueAction = DelaySendValue;
                    }
                    // This hides every container except delayedContent.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Visible;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnDelayed's column in titleGrid.
                    int delayedIdx = Grid.GetColumn(btnDelayed);
                    int titleCount1 = titleGrid.ColumnDefinitions.Count;
                    if (delayedIdx == 0)
                    {
                        // The delay button sits in the first column, so the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (delayedIdx > 0 && delayedIdx < titleCount1 - 1)
                    {
                        // The delay button sits in an inner column, so the center piece moves to
                        // that column.
                        Grid.SetColumn(secondTitleSelectedCenter, delayedIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (delayedIdx == titleCount1 - 1)
                    {
                        // The delay button sits in the last column, so the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount1 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnDelayed is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = true;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;

                    // This fills the delay control from stored data.
                    ChangeDelayData();
                    break;
                #endregion
                // The reverberation section uses ReverbControl with fourteen fixed numeric
                // arguments.
                case 3:
                    #region reverber
                    if (ReverbContent.Content == null)
                    {
                        // The local variable shares its name with the ReverbContent container
                        // apart from the first letter's case. The next line stores the control in
                        // the container.
                        ReverbControl reverbContent = new ReverbControl(100, 0, 100, 0, 6, 0, 100, 0, 100, 0, 100, 0, 100, 0);
                        ReverbContent.Content = reverbContent;
                        // ReverbSendValue receives the reverb control's edits.
                        reverbContent.reverbViewModel.SendValueAction = ReverbSendValue; 
                    }
                    // This hides everything but ReverbContent.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Visible;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnReverb's column.
                    int reverberIdx = Grid.GetColumn(btnReverb);
                    int titleCount2 = titleGrid.ColumnDefinitions.Count;
                    if (reverberIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (reverberIdx > 0 && reverberIdx < titleCount2 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, reverberIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (reverberIdx == titleCount2 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount2 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnReverb is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = true;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // This loads stored reverb values into the control.
                    ChangeReverbData();
                    break;
                #endregion
                // The equalizer is the only section that hooks five control-level actions plus two
                // actions per band.
                case 4:
                    #region equalizer
                    if (EqualizerContent.Content == null)
                    {
                        // These six filter type names and the two slope names below fill the
                        // control's choices. The dynamic EQ list in case 5 has the same first five
                        // names but no "Notch".
                        List<string> filterType = new()
                        {
                            "EQ",
                            "LowShelf",
                            "HighShelf",
                            "AllPass1",
                            "AllPass2",
                            "Notch"
                        };
                        List<string> filterSlope = new()
                        {
                            "6dB",
                            "12dB"
                        };
                        // The initial 0 is replaced at once. The project setting "InMaxEqNum" sets
                        // both the number of bands the control is built with and the bound of the
                        // loop below.
                        int maxEqNum = 0;
                        maxEqNum = DataCollection.GetProjectInfo("InMaxEqNum");
                        // The "In" string and the same ten trailing numbers appear in the dynamic
                        // EQ constructor, so the two equalizers are built with matching numeric
                        // limits.
                        EqualizerControl equalizerControl = new EqualizerControl("In", maxEqNum, filterType, filterSlope, 20000, 10, 20, -20, 28.852, 0.404);
                        EqualizerContent.Content = equalizerControl;
                        // ChangeEQDrawBoardEvent is also hooked to the IIR view model in case 6,
                        // so both sections use one drawing handler.
                        equalizerControl.ChangeEQDrawBoardAction = ChangeEQDrawBoardEvent;
                        // SendValueAction, AllEnableAction, AllResetAction and ImportEqAction
                        // connect the control's whole-equalizer operations to the page.
                        equalizerControl.SendValueAction = EqualizerSendValue;
                        equalizerControl.AllEnableAction = EqualizerAllEnableEvent;
                        equalizerControl.AllResetAction = EqualizerAllResetEvent;
                        equalizerControl.ImportEqAction = EqualizerImportRewEvent;
                        // Each band's view model gets the same two handlers as the control, so
                        // both band edits and control-wide edits reach EqualizerSendValue and
                        // redraw through ChangeEQDrawBoardEvent. This assumes eqAssemblyList has
                        // at least maxEqNum entries; a count of 0 skips the loop.
                        for (int i = 0; i < maxEqNum; i++)
                        {
                            equalizerControl.eqAssemblyList[i].eQAssemblyViewModel.ChangeEQDrawBoardAction = ChangeEQDrawBoardEvent;
                            equalizerControl.eqAssemblyList[i].eQAssemblyViewModel.SendValueAction = EqualizerSendValue;
                        }

                    }
                    // This hides everything but EqualizerContent.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Visible;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnEqualizer's column.
                    int equalizerIdx = Grid.GetColumn(btnEqualizer);
                    int titleCount3 = titleGrid.ColumnDefinitions.Count;
                    if (equalizerIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (equalizerIdx > 0 && equalizerIdx < titleCount3 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, equalizerIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (equalizerIdx == titleCount3 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount3 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnEqualizer is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = true;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // This loads the equalizer's stored values into the control and its bands.
                    ChangeEqualizerData();
                    break;
                #endregion
                // Dynamic EQ hooks its control-level actions and one per-band action, with no
                // drawing callback.
                case 5:
                    #region DynamicEQ
                    if (DynamicEQContent.Content == null)
                    {
                        // There are five filter types here, one fewer than the equalizer's list
                        // because "Notch" is left out.
                        List<string> filterType = new()
                        {
                            "EQ",
                            "LowShelf",
                            "HighShelf",
                            "AllPass1",
                            "AllPass2"
                        };
                        // The slope choices are the same two as the equalizer's.
                        List<string> filterSlope = new()
                        {
                            "6dB",
                            "12dB"
                        };
                        // These two entries fill the control's direction choice, the one list the
                        // static equalizer does not have.
                        List<string> filterDirection = new()
                        {
                            "Greater than threshold enabled",
                            "Less Threshold Enabled"
                        };
                        // The initial 0 is overwritten by the "InMaxDynEqNum" setting, which is
                        // separate from the equalizer's "InMaxEqNum" and also bounds the loop
                        // below.
                        int maxEqNum = 0;
                        maxEqNum = DataCollection.GetProjectInfo("InMaxDynEqNum");
                        // The first ten numbers match the equalizer constructor. The remaining
                        // eight are further fixed limits specific to this control.
                        DynamicEQControl dynamicEQControl = new DynamicEQControl(maxEqNum, filterType, filterSlope, filterDirection, 20000, 10, 20, -20, 28.852, 0.404,
                            20, -60, 200, 0.3, 5000, 50, 20, 1);
                        // The control is stored before its actions are hooked, but all hooks are
                        // set before the method returns, so no edit can run without them.
                        DynamicEQContent.Content = dynamicEQControl;
                        // Enable-all and reset-all have their own dynamic EQ handlers, separate
                        // from the equalizer's.
                        dynamicEQControl.AllEnableAction = DynamicEQAllEnableEvent;
                        dynamicEQControl.AllResetAction = DynamicEQAllResetEvent;
                        dynamicEQControl.SendValueAction = DynamicEQSendValue;

                        // Each band's view model sends its values through DynamicEQSendValue. This
                        // assumes dEqAssemblyList holds at least maxEqNum entries.
                        for (int i = 0; i < maxEqNum; i++)
                        {
                            dynamicEQControl.dEqAssemblyList[i].dEQAssemblyViewModel.SendValueAction = DynamicEQSendValue;
                        }
                    }
                    // This hides everything but DynamicEQContent.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Visible;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnDynamicEQ's column.
                    int dynamicEQIdx = Grid.GetColumn(btnDynamicEQ);
                    int titleCount4 = titleGrid.ColumnDefinitions.Count;
                    if (dynamicEQIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (dynamicEQIdx > 0 && dynamicEQIdx < titleCount4 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, dynamicEQIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (dynamicEQIdx == titleCount4 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount4 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnDynamicEQ is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = true;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // This loads the stored dynamic EQ values.
                    ChangeDynamicEQData();
                    break;
                #endregion
                // The crossover section shares XoverContent with case 8 and sets the shared
                // control to crossover type 0 on each visit.
                case 6:
                    #region Xover
                    if (XoverContent.Content == null)
                    {
                        // These two tap counts and twelve window names are the choices given to
                        // the shared control. Case 8 builds it with identical lists and numbers,
                        // so whichever case runs first creates the one instance both cases use.
                        List<String> fir_taps_list = new() { "256", "512" };
                        List<String> fir_window_list = new() { "KAISER", "HANNING", "HAMMING", "BLACKMAN", "FLATTOP", "BLACKMAN_HARRIS", "BLACKMAN_NUTTALL",
                        "NUTTALL", "KAISER_BESSEL", "TRAPEZOID" , "GAUSS","SINE"};
                        // No callbacks are hooked at creation here. The IIR hooks below run on
                        // every visit instead.
                        InXoverControl xoverControl = new InXoverControl(20000, 10, 48, 6, fir_taps_list, fir_window_list, 120, 21);
                        XoverContent.Content = xoverControl;
                    }
                    (XoverContent.Content as InXoverControl).InXoverViewModel.InXoverDataModel.XoverType = 0;
                    (XoverContent.Content as InXoverControl).ChangeXoverType();
                    // The two lines above set XoverType to 0 and apply it with ChangeXoverType on
                    // each visit, even when coming from FIR. Only after that is the IIR control
                    // read from IIRContent, which is assumed to hold an IIRControl at that point.
                    IIRControl iIRControl = (XoverContent.Content as InXoverControl).IIRContent.Content as IIRControl;
                    // These four handlers are assigned on every visit, not only at creation.
                    // Because = replaces the previous delegate, repeated visits do not stack
                    // calls.
                    iIRControl.iIRViewModel.ChangeEQDrawBoardAction = ChangeEQDrawBoardEvent;
                    iIRControl.iIRViewModel.SendValueAction = IIRSendValue;
                    iIRControl.iIRViewModel.AllEnableAction = IIRAllEnableEvent;
                    iIRControl.iIRViewModel.AllResetAction = IIRAllResetEvent;
                    // This hides everything but XoverContent, which holds both the IIR and FIR
                    // views.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Visible;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnXover's column.
                    int xoverIdx = Grid.GetColumn(btnXover);
                    int titleCount5 = titleGrid.ColumnDefinitions.Count;
                    if (xoverIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (xoverIdx > 0 && xoverIdx < titleCount5 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, xoverIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (xoverIdx == titleCount5 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount5 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnXover is true, so FIR is not marked even though it shares the
                    // container.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = true;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // The crossover button's refresh loads IIR data.
                    ChangeIIRData();
                    break;
                #endregion
                // The compressor section uses CompressorControl with the "In" string and eight
                // fixed numbers.
                case 7:
                    #region compressor
                    if (CompressorContent.Content == null)
                    {
                        // As elsewhere, the arguments apply only when the control is first built.
                        CompressorControl compressorControl = new CompressorControl("In",20, -60, 128, 1, 5000, 50, 200, 0.3);
                        CompressorContent.Content = compressorControl;
                        // CompressorSendValue receives the compressor control's edits.
                        compressorControl.compressorViewModel.SendValueAction = CompressorSendValue;
                    }
                    // This hides everything but CompressorContent.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Visible;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnCompressor's column.
                    int compressorIdx = Grid.GetColumn(btnCompressor);
                    int titleCount6 = titleGrid.ColumnDefinitions.Count;
                    if (compressorIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (compressorIdx > 0 && compressorIdx < titleCount6 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, compressorIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (compressorIdx == titleCount6 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount6 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnCompressor is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = true;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;
                    // This loads stored compressor values.
                    ChangeCompressorData();
                    break;
                #endregion
                // FIR has no container of its own. It uses the InXoverControl in XoverContent and
                // switches it to type 1.
                case 8:
                    #region FIR
                    // If case 6 has not run yet, the shared control is built here with the same
                    // arguments, so both cases work with one instance.
                    if (XoverContent.Content == null)
                    {
                        List<String> fir_taps_list = new() { "256", "512" };
                        List<String> fir_window_list = new() { "KAISER", "HANNING", "HAMMING", "BLACKMAN", "FLATTOP", "BLACKMAN_HARRIS", "BLACKMAN_NUTTALL",
                        "NUTTALL", "KAISER_BESSEL", "TRAPEZOID" , "GAUSS","SINE"};
                        // The arguments are identical to case 6, so the control looks the same
                        // whichever case creates it.
                        InXoverControl xoverControl = new InXoverControl(20000, 10, 48, 6, fir_taps_list, fir_window_list, 120, 21);
             
                        XoverContent.Content = xoverControl;

                    }
                    // ChangeTypeAction is hooked only here, the first time FIR is opened, and this
                    // method does not replace it afterwards. After this test, the lines that
                    // follow set XoverType to 1 and apply it.
                    if ((XoverContent.Content as InXoverControl).InXoverViewModel.ChangeTypeAction == null)
                    {

                        (XoverContent.Content as InXoverControl).InXoverViewModel.ChangeTypeAction = ChangeXoverTypeEvent;
                    }
                    (XoverContent.Content as InXoverControl).InXoverViewModel.InXoverDataModel.XoverType = 1;
                    (XoverContent.Content as InXoverControl).ChangeXoverType();


                    #region
                    //添加命令
                    if ((((XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction == null))
                    {
                        ((XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction = FIRImportEvent;
                    }
                    // Each FIR action is hooked only while it is still null, so a handler set
                    // earlier is kept. With the import action above, this gives three FIR
                    // callbacks that are hooked once. These lines assume FIRContent holds a
                    // FIRControl.
                    if ((((XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction == null))
                    {
                        ((XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction = FIRExportEvent;
                    }
                    // FIRSendValue receives edits from the FIR view model.
                    if ((((XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction == null))
                    {
                        ((XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction = FIRSendValue;
                    }
                    #endregion

                    // This hides everything but XoverContent, which now shows its FIR view.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Visible;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight follows btnFIR's column, not btnXover's, even though both show
                    // the same container.
                    int firIdx = Grid.GetColumn(btnFIR);
                    int titleCount7 = titleGrid.ColumnDefinitions.Count;
                    if (firIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (firIdx > 0 && firIdx < titleCount7 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, firIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (firIdx == titleCount7 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount7 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnFIR is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = true;
                    btnFreqShifter.Tag = false;
                    btnAEQ.Tag = false;

                    // This loads the stored FIR values into the FIR view.
                    ChangeFIRData();
                    break;
                #endregion
                // The frequency shifter hooks two actions: value sending and reset.
                case 9:
                    #region freqShifter
                    if (FreqShifterContent.Content == null)
                    {
                        // The "In" string is followed by two fixed numbers, used only when the
                        // control is first built.
                        FreqShifterControl freqShifterControl = new FreqShifterControl("In", 5,0);
                        FreqShifterContent.Content = freqShifterControl;
                        freqShifterControl.freqShifterViewModel.SendValueAction = FreqShifter_SendValue;
                        // ChangeResetAction goes to FreqShifterReset, separate from the value
                        // path.
                        freqShifterControl.freqShifterViewModel.ChangeResetAction = FreqShifterReset;
                    }
                    // This hides everything but FreqShifterContent.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Visible;
                    AutoEqContent.Visibility = Visibility.Hidden;

                    // The highlight position is taken from btnFreqShifter's column.
                    int freqShifterIdx = Grid.GetColumn(btnFreqShifter);
                    int titleCount8 = titleGrid.ColumnDefinitions.Count;
                    if (freqShifterIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (freqShifterIdx > 0 && freqShifterIdx < titleCount8 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, freqShifterIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (freqShifterIdx == titleCount8 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount8 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // Only btnFreqShifter is true.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = true;
                    btnAEQ.Tag = false;

                    // This loads stored frequency shifter values.
                    ChangeFreqShifterData();
                    break;
                #endregion
                // Auto EQ is the only case that changes the page layout instead of just swapping
                // containers.
                case 10:
                    #region autoeq
                    // The auto EQ container is the one left visible. The block at the top of the
                    // method is skipped for this index.
                    inputSourceContent.Visibility = Visibility.Hidden;
                    extenderContent.Visibility = Visibility.Hidden;
                    delayedContent.Visibility = Visibility.Hidden;
                    ReverbContent.Visibility = Visibility.Hidden;
                    EqualizerContent.Visibility = Visibility.Hidden;
                    DynamicEQContent.Visibility = Visibility.Hidden;
                    XoverContent.Visibility = Visibility.Hidden;
                    CompressorContent.Visibility = Visibility.Hidden;
                    FreqShifterContent.Visibility = Visibility.Hidden;
                    AutoEqContent.Visibility = Visibility.Visible;
                   
                    // The import button is hidden here whatever the project version. It is set
                    // again only when another section is chosen.
                    btnImportVos.Visibility = Visibility.Hidden;
                    // The control is built once with the "In" string and no callbacks are hooked.
                    // Its data is refreshed at the end of the case instead.
                    if (AutoEqContent.Content == null)
                    {

                        AutoEqControl autoEqContent = new AutoEqControl("In");
                        AutoEqContent.Content = autoEqContent;

                    }

                    // The layout change runs only while subItemGrid is outside AeqGrid, so
                    // choosing auto EQ twice in a row does not try to add it twice.
                    if (!ContainsElement(AeqGrid, subItemGrid))
                    {
                        //auto eq界面显示调整
                        volumeContent.Visibility = Visibility.Hidden;

                        // Both grids are hidden before subItemGrid moves, which is the reverse of
                        // the restore at the top of the method.
                        parentItemGrid.Visibility = Visibility.Hidden;
                        subItemGrid.Visibility = Visibility.Hidden;

                        // AeqGrid must be visible to show subItemGrid once it becomes its child.
                        AeqGrid.Visibility = Visibility.Visible;

                        //auto eq界面控件结构调整
                        parentItemGrid.Children.Remove(subItemGrid);
                        // Remove comes before Add for the same reason as in the restore: an
                        // element cannot have two parents. ContainsElement finds it in AeqGrid
                        // from now on.
                        AeqGrid.Children.Add(subItemGrid);

                        subItemGrid.Visibility = Visibility.Visible;

                        // A 1* star width lets the first column of subItemGrid take all space not
                        // used by fixed-width columns inside the larger auto EQ area.
                        subItemGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);


                        //背景控件大小调整
                        contentGrid.Width = 1290;
                        // The enlarged background is 1290 by 620. The border below is 4 narrower
                        // (1290 - 4 = 1286) but keeps the full height of 620, unlike the normal
                        // size, which is 4 smaller in both directions.
                        contentGrid.Height = 620;
                        borderRect.Rect = new Rect(0, 0, 1286, 620);
                    }

                    // The highlight position is taken from btnAEQ's column.
                    int aeqIdx = Grid.GetColumn(btnAEQ);
                    int titleCount9 = titleGrid.ColumnDefinitions.Count;
                    if (aeqIdx == 0)
                    {
                        // First column: the left piece is used.
                        Grid.SetColumn(secondTitleSelectedLeft, 0);
                        secondTitleSelectedLeft.Visibility = Visibility.Visible;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (aeqIdx > 0 && aeqIdx < titleCount9 - 1)
                    {
                        // Inner column: the center piece moves to that column.
                        Grid.SetColumn(secondTitleSelectedCenter, aeqIdx);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Visible;
                        secondTitleSelectedRight.Visibility = Visibility.Hidden;
                    }
                    else if (aeqIdx == titleCount9 - 1)
                    {
                        // Last column: the right piece is used.
                        Grid.SetColumn(secondTitleSelectedRight, titleCount9 - 1);
                        secondTitleSelectedLeft.Visibility = Visibility.Hidden;
                        secondTitleSelectedCenter.Visibility = Visibility.Hidden;
                        secondTitleSelectedRight.Visibility = Visibility.Visible;
                    }

                    // This clears the other ten buttons before btnAEQ is marked.
                    btnInputSource.Tag = false;
                    btnExtender.Tag = false;
                    btnDelayed.Tag = false;
                    btnReverb.Tag = false;
                    btnEqualizer.Tag = false;
                    btnDynamicEQ.Tag = false;
                    btnXover.Tag = false;
                    btnCompressor.Tag = false;
                    btnFIR.Tag = false;
                    btnFreqShifter.Tag = false;
                    // After btnAEQ is marked, update_all_autoeq_data refreshes the auto EQ control
                    // on every visit, whether it was just built or reused.
                    btnAEQ.Tag = true;
                    (AutoEqContent.Content as AutoEqControl).update_all_autoeq_data();
                    break;
                    #endregion
            }
            #endregion

        }
        #endregion 
    }
}
