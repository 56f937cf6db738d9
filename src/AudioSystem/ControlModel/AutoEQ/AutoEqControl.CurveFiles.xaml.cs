/*
 * Reads frequency-response text files into the AutoEQ source and target buffers of the channel
 * chosen in the shared system state, writes the target curve back out as text, and clears or
 * resets those curves. Both import buttons parse the same way: each line is split into numeric
 * columns (frequency, magnitude, phase), and each accepted row is stored at the buffer's len
 * counter. Once more than two rows are stored, the points go to MyMethod.spec_interpolation
 * together with the draw board's wholeFreq grid and lineWidth, and the matching curve is redrawn.
 * Each branch uses stInAutoEQParam when the channel type is INPORT and stOutAutoEQParam otherwise,
 * indexed by channel_ID.
 */
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserAEQDrawBoard;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;
using Channel_Type = MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type;

namespace AudioSystem.ControlModel.AutoEQ
{
    /// <summary>
    /// AutoEqControl.xaml 的交互逻辑
    /// </summary>
    public partial class AutoEqControl : UserControl
    {
        /// <summary>
        /// One Click handler serves the import and export buttons and picks its action by the
        /// sender's Name. A name that matches no case does nothing. The channel is read once at the
        /// start, so every write in one click goes to the same channel's buffers.
        /// </summary>
        private void btnImportCurve_Click(object sender, RoutedEventArgs e)
        {
            ScreenButton scrBut = sender as ScreenButton;
            // User_State is built from the DataCollection singleton's systemSate. Its channel_Type
            // picks the input-side or output-side parameter array, and its channel_ID picks the
            // element that all later reads and writes use.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);
            switch (scrBut.Name)
            {
                case "btnSourceOpenFile":
                    {
                        // The dialog lets the user pick one .txt file. If the user cancels,
                        // FileName stays empty and the check below returns before any buffer is
                        // touched.
                        Microsoft.Win32.OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Multiselect = false;
                        ofd.InitialDirectory = @"C:\Users\demo\Desktop";
                        ofd.Title = "请选择要打开的传递函数文件";
                        ofd.Filter = "AutoEQ参数|*.txt";
                        ofd.ShowDialog();
                        string temppath = ofd.FileName;
                        if (temppath == "") return;
                        // The whole file is read at once. Its line count is passed to
                        // init_read_spectxt_space with selector 0, the source buffers. The same
                        // count later bounds len, since each line can add at most one row.
                        string[] File_Data = System.IO.File.ReadAllLines(temppath);
                        int readSpecCnt = 0;
                        StructUserData.stAutoEqData.init_read_spectxt_space(0, File_Data.Length);
                        for (int i = 0; i < File_Data.Length; i++)
                        {
                            string linestrs = File_Data[i];
                            // Each line is split on tabs and on spaces, and the split with more
                            // tokens wins; a tie keeps the tab split. For "100\t-3.5\t0" the tab
                            // split gives 3 tokens and the space split 1, so tabs are used. For
                            // "100 -3.5 0" the space split gives 3 against 1. A line mixing both,
                            // such as "100\t-3.5 0", ties at 2 tokens, keeps the tab split, and
                            // its token "-3.5 0" then fails the number test.
                            string[] readDatas1 = linestrs.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] readDatas2 = linestrs.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] readDatas = (readDatas2.Length > readDatas1.Length) ? readDatas2 : readDatas1;
                            // isNumber starts at 1 and becomes 0 when any token parses neither as
                            // Int32 nor as Double in the current culture. A header or text line is
                            // therefore dropped whole.
                            byte isNumber = 1;
                            for (int j = 0; j < readDatas.Length; j++)
                            {
                                string temp = readDatas[j];
                                bool isInt = Int32.TryParse(temp, out int bufint);
                                bool isDouble = Double.TryParse(temp, out double bufdouble);
                                if (isInt || isDouble)
                                {

                                }
                                else
                                {
                                    isNumber = 0;
                                }
                            }
                            // A row is stored only if it has at least three tokens and all of them
                            // are numeric, so a two-column line of frequency and magnitude is
                            // ignored. Tokens after the third are parsed but match no case in the
                            // switch below.
                            if (isNumber == 1 && readDatas.Length > 2)
                            {
                                for (int j = 0; j < readDatas.Length; j++)
                                {
                                    string bufStr = readDatas[j];
                                    if (readDatas[j].Contains("E") || readDatas[j].Contains("e"))       //科学计数法
                                    {
                                        decimal GainValue = decimal.Parse(readDatas[j], System.Globalization.NumberStyles.Float);
                                        bufStr = GainValue.ToString();
                                    }
                                    if (user_state.channel_Type == Channel_Type.INPORT)
                                    {
                                        // The write index is read again from len for each token,
                                        // so all three columns of one row go to the same index.
                                        readSpecCnt = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.len;
                                        // Column 0 goes to freq, column 1 to Spec (the magnitude)
                                        // and column 2 to phase, all at the current len.
                                        switch (j)
                                        {
                                            case 0: StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.freq[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 1: StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.Spec[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 2: StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.phase[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                        }
                                    }
                                    else
                                    {
                                        // Same column mapping for an output-side channel, into
                                        // stOutAutoEQParam.
                                        readSpecCnt = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.len;
                                        switch (j)
                                        {
                                            case 0: StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.freq[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 1: StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.Spec[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 2: StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.phase[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                        }
                                    }

                                }

                                // len grows by one only after a full row is stored; rejected lines
                                // leave it as it was. A file with one header line and 200 data
                                // rows adds 200 to len while File_Data.Length is 201.
                                if (user_state.channel_Type == Channel_Type.INPORT)
                                {
                                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.len++;
                                    readSpecCnt = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.len;
                                }
                                else
                                {
                                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.len++;
                                    readSpecCnt = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.len;
                                }



                            }
                        }
                        // The final row count is read from the selected channel's len after the
                        // whole file is parsed.
                        if (user_state.channel_Type == Channel_Type.INPORT)
                            readSpecCnt = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.len;
                        else
                            readSpecCnt = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.len;
                        // The import goes on only when more than two rows were stored and the
                        // count is no more than the file's line count. With 201 lines and 200
                        // rows, 2 < 200 <= 201 passes. With two or fewer valid rows,
                        // interpolation, redraw and the path update are skipped and no message is
                        // shown.
                        if ((readSpecCnt > 2) && (readSpecCnt <= File_Data.Length))
                        {
                            if (user_state.channel_Type == Channel_Type.INPORT)
                            {
                                // spec_interpolation gets the raw freq and Spec arrays with their
                                // len, the draw board's wholeFreq grid, base_source_data and
                                // lineWidth. The phase read from the file is not among its
                                // arguments.
                                MyMethod.spec_interpolation(StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.freq, StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.Spec, StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readSourceSpecData.len, eqDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].base_source_data, eqDrawBoardControl.picDate.lineWidth);
                                // Importing a new source file sets the channel's offset gain back
                                // to 0.
                                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].OffsetGain = 0;
                                // CanExecuteFunc returns false while the view model's OffsetGain
                                // is set from the stored 0, then returns true again. The
                                // offsetGainValueChange command therefore reports it cannot run
                                // during this update made by the code.
                                AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                                AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].OffsetGain;
                                AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };
                                // The curve is redrawn after the offset reset. Only then is the
                                // file path stored on the channel and shown in SourcefileText, so
                                // a failed import keeps the old path.
                                update_basesource_curve();
                                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].source_path = temppath;
                                SourcefileText.Text = temppath;
                            }
                            else
                            {
                                // Same steps for an output-side channel, using stOutAutoEQParam.
                                MyMethod.spec_interpolation(StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.freq, StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.Spec, StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readSourceSpecData.len, eqDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].base_source_data, eqDrawBoardControl.picDate.lineWidth);
                                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].OffsetGain = 0;
                                AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                                AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].OffsetGain;
                                AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };
                                update_basesource_curve();
                                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].source_path = temppath;
                                SourcefileText.Text = temppath;
                            }

                        }

                    }
                    break;
                // The target import uses the same parsing as the source import, but with selector
                // 1 for init_read_spectxt_space and the readTargetSpecData buffers. Only the final
                // step differs.
                case "btnTargetOpenFile":
                    {
                        Microsoft.Win32.OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Multiselect = false;
                        ofd.InitialDirectory = @"C:\Users\demo\Desktop";
                        ofd.Title = "请选择要打开的传递函数文件";
                        ofd.Filter = "AutoEQ参数|*.txt";
                        ofd.ShowDialog();
                        string temppath = ofd.FileName;
                        // A cancelled dialog returns here, before the target buffers are set up.
                        if (temppath == "") return;
                        string[] File_Data = System.IO.File.ReadAllLines(temppath);
                        int readSpecCnt = 0;
                        StructUserData.stAutoEqData.init_read_spectxt_space(1, File_Data.Length);
                        for (int i = 0; i < File_Data.Length; i++)
                        {
                            string linestrs = File_Data[i];
                            string[] readDatas1 = linestrs.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] readDatas2 = linestrs.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            // The split with more tokens is used, and a tie keeps the tab split,
                            // as for the source file.
                            string[] readDatas = (readDatas2.Length > readDatas1.Length) ? readDatas2 : readDatas1;
                            byte isNumber = 1;
                            for (int j = 0; j < readDatas.Length; j++)
                            {
                                string temp = readDatas[j];
                                bool isInt = Int32.TryParse(temp, out int bufint);
                                bool isDouble = Double.TryParse(temp, out double bufdouble);
                                if (isInt || isDouble)
                                {

                                }
                                else
                                {
                                    isNumber = 0;
                                }
                            }
                            // The same row test: at least three tokens, all numeric.
                            if (isNumber == 1 && readDatas.Length > 2)
                            {
                                for (int j = 0; j < readDatas.Length; j++)
                                {
                                    string bufStr = readDatas[j];
                                    // Exponent-form tokens are rewritten through decimal here too.
                                    if (readDatas[j].Contains("E") || readDatas[j].Contains("e"))       //科学计数法
                                    {
                                        decimal GainValue = decimal.Parse(readDatas[j], System.Globalization.NumberStyles.Float);
                                        bufStr = GainValue.ToString();
                                    }
                                    if (user_state.channel_Type == Channel_Type.INPORT)
                                    {
                                        // The write index comes from readTargetSpecData.len, so
                                        // one row's columns share an index.
                                        readSpecCnt = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.len;
                                        switch (j)
                                        {
                                            case 0: StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.freq[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 1: StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.Spec[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 2: StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.phase[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                        }
                                    }
                                    else
                                    {
                                        readSpecCnt = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.len;
                                        switch (j)
                                        {
                                            case 0: StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.freq[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 1: StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.Spec[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                            case 2: StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.phase[readSpecCnt] = Convert.ToDouble(bufStr); break;
                                        }
                                    }

                                }

                                // len grows only after a stored row, so rejected lines leave no
                                // gaps.
                                if (user_state.channel_Type == Channel_Type.INPORT)
                                {
                                    StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.len++;
                                    readSpecCnt = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.len;
                                }
                                else
                                {
                                    StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.len++;
                                    readSpecCnt = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.len;
                                }
                            }
                        }
                        if (user_state.channel_Type == Channel_Type.INPORT)
                            readSpecCnt = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.len;
                        else
                            readSpecCnt = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.len;
                        // The same acceptance rule as the source import: more than two rows, and
                        // no more than the line count.
                        if ((readSpecCnt > 2) && (readSpecCnt <= File_Data.Length))
                        {
                            if (user_state.channel_Type == Channel_Type.INPORT)
                            {
                                // The target points are resampled into inport_target_data and
                                // update_target_curve redraws them. Unlike the source import, the
                                // offset gain is not reset here.
                                MyMethod.spec_interpolation(StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.freq, StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.Spec, StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].readTargetSpecData.len, eqDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].inport_target_data, eqDrawBoardControl.picDate.lineWidth);
                                update_target_curve();
                                StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].target_path = temppath;
                                targetFileText.Text = temppath;
                            }
                            else
                            {
                                // Same steps for an output-side channel.
                                MyMethod.spec_interpolation(StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.freq, StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.Spec, StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].readTargetSpecData.len, eqDrawBoardControl.picDate.wholeFreq, StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].inport_target_data, eqDrawBoardControl.picDate.lineWidth);
                                update_target_curve();
                                StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].target_path = temppath;
                                targetFileText.Text = temppath;
                            }

                        }

                    }
                    break;
                // Export writes the channel's target_curve_data to a text file with three columns.
                case "btnExportTarget":
                    {
                        // borderScreen on the main window is shown while the modal save dialog is
                        // open and hidden once it closes. The cast to MainWindow means this step
                        // needs the control to be hosted in that window.
                        MainWindow topLevel = Window.GetWindow(this) as MainWindow;  //获取父窗口
                        Microsoft.Win32.SaveFileDialog saveFileDialog = new SaveFileDialog();
                        // The dialog title and filter name come from resources through
                        // TryFindResource, so they follow whichever resource dictionary is merged.
                        string txtName = (string)this.TryFindResource("txtExportAeqTarget");
                        saveFileDialog.Title = txtName;
                        saveFileDialog.InitialDirectory = @"C:\Users\demo\Desktop";
                        string typeName = (string)this.TryFindResource("txtfileTypeAeqTarget");
                        saveFileDialog.Filter = typeName + "|*.txt";
                        topLevel.borderScreen.Visibility = Visibility.Visible;
                        saveFileDialog.ShowDialog();
                        topLevel.borderScreen.Visibility = Visibility.Hidden;
                        string filePath = saveFileDialog.FileName;
                        // If the user cancels, FileName stays empty and nothing is written.
                        if (filePath == "") return;

                        if (user_state.channel_Type == Channel_Type.INPORT)
                        {
                            // The number of lines comes from target_curve_data.Length. The same
                            // index i also reads wholeFreq, so wholeFreq needs at least as many
                            // points as the target curve.
                            int AllCnt1 = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].target_curve_data.Length;
                            string[] lineStr = new string[AllCnt1];
                            for (int i = 0; i < AllCnt1; i++)
                            {
                                double wholeFrereqcy_point = eqDrawBoardControl.picDate.wholeFreq[i];
                                double target_point = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].target_curve_data[i];
                                double phase_point = 0.0;
                                // Each line holds the frequency, the target value and a fixed
                                // phase of 0, separated by tabs. Each value is cast to decimal and
                                // printed with "G", so 1000 Hz at -2.5 gives "1000\t-2.5\t0". Such
                                // a file has three numeric tab-separated columns, so the target
                                // import above reads it back.
                                string txtResData = ((decimal)wholeFrereqcy_point).ToString("G") + "\t" + ((decimal)target_point).ToString("G") + "\t" + ((decimal)phase_point).ToString("G");
                                lineStr[i] = txtResData;
                            }
                            // WriteAllLines replaces any file that already exists at the chosen
                            // path.
                            System.IO.File.WriteAllLines(filePath, lineStr);
                        }
                        else
                        {
                            // Same export for an output-side channel, from stOutAutoEQParam.
                            int AllCnt1 = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].target_curve_data.Length;
                            string[] lineStr = new string[AllCnt1];
                            for (int i = 0; i < AllCnt1; i++)
                            {
                                double wholeFrereqcy_point = eqDrawBoardControl.picDate.wholeFreq[i];
                                double target_point = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].target_curve_data[i];
                                double phase_point = 0.0;
                                string txtResData = ((decimal)wholeFrereqcy_point).ToString("G") + "\t" + ((decimal)target_point).ToString("G") + "\t" + ((decimal)phase_point).ToString("G");
                                lineStr[i] = txtResData;
                            }
                            System.IO.File.WriteAllLines(filePath, lineStr);
                        }

                    }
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
        /// One handler serves the clear and reset buttons and picks its action by the sender's
        /// Name. A name that matches no case does nothing.
        /// </summary>
        private void btnClearCurve_Click(object sender, RoutedEventArgs e)
        {
            ScreenButton scrBut = sender as ScreenButton;
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);
            switch (scrBut.Name)
            {
                // Source clear sets both inport_source_data and base_source_data to zero over
                // lineWidth points. It also resets the offset gain behind the same command guard
                // and empties the stored path.
                case "btnSourceClear":
                    if (user_state.channel_Type == Channel_Type.INPORT)
                    {
                        for (int i = 0; i < eqDrawBoardControl.picDate.lineWidth; i++)
                        { StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].inport_source_data[i] = 0; StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].base_source_data[i] = 0; }
                        StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].OffsetGain = 0;
                        // The command is blocked while the zero offset is pushed to the view
                        // model, as in the import.
                        AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                        AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].OffsetGain;
                        AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };
                        StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].source_path = "";
                    }
                    else
                    {
                        for (int i = 0; i < eqDrawBoardControl.picDate.lineWidth; i++)
                        { StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].inport_source_data[i] = 0; StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].base_source_data[i] = 0; }
                        StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].OffsetGain = 0;
                        AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return false; };
                        AutoEqViewModel.AutoEqDataModel.OffsetGain = StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].OffsetGain;
                        AutoEqViewModel.offsetGainValueChange.CanExecuteFunc = o => { return true; };
                        StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].source_path= "";
                    }
                    // One redraw through update_source_curve serves both channel sides, after the
                    // buffers and offset are cleared.
                    update_source_curve();
                    SourcefileText.Text = "";
                    break;
                // Target clear sets only inport_target_data to zero over lineWidth points. It then
                // redraws and empties both the displayed file name and the stored target path.
                case "btnInTargetClear":
                    if (user_state.channel_Type == Channel_Type.INPORT)
                    {
                        for (int i = 0; i < eqDrawBoardControl.picDate.lineWidth; i++)
                            StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].inport_target_data[i] = 0;
                        update_target_curve();
                        targetFileText.Text = "";
                        StructUserData.stAutoEqData.stInAutoEQParam[user_state.channel_ID].target_path = "";
                    }
                    else
                    {
                        for (int i = 0; i < eqDrawBoardControl.picDate.lineWidth; i++)
                            StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].inport_target_data[i] = 0;
                        update_target_curve();
                        targetFileText.Text = "";
                        StructUserData.stAutoEqData.stOutAutoEQParam[user_state.channel_ID].target_path = "";
                    }
                    break;
                // btnTargetReset hands off to clear_target_eq_curve.
                case "btnTargetReset": clear_target_eq_curve(); break;
            }
        }
    }
}
