/*
 * Handles the output page's bulk equalizer actions: it sends a channel's whole EQ band array to
 * the device as one AutoEQ frame, imports EQ and crossover filters from a text or JSON filter
 * file, and applies the all-enable and all-reset buttons. Each method builds a User_State from the
 * shared system state and sets its addressing fields: channel type, module, data ID, frame type
 * and linkage. It then either routes single values through the handleEqualizerData or
 * handleIIRData handlers or serializes data for SendQueue.SendFrame. Project_Version, 0 through
 * 10, selects which device's parameter store is used. The import calls sendAutoEqToMcu last, after
 * its per-band writes and UI refreshes.
 */
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.IIR;
using AudioSystem.Data;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using StructData = AudioSystem.Data.StructData;

namespace AudioSystem.Pages
{
    public partial class OutputPage : Page, System.Windows.Markup.IComponentConnector
    {
        #region AutoEQ Send
        /// <summary>
        /// Sends AutoEQ parameters to the MCU.
        /// </summary>
        /// <param name="n">The number of EQ bands to send</param>
        public void sendAutoEqToMcu(int n)
        {
            // A zero count sends nothing. The import relies on this when it finds only crossover
            // filters, because it then passes min(0, max) = 0.
            if (n == 0)
                return;

            // channel_ID is not changed in this method, so the selected channel in the system
            // state decides which channel's band array is read.
            User_State user_state = new User_State(DataCollection.GetInstance().systemSate);

            // A zero channel type takes this branch and reads stInChParam. Any other value takes
            // the else branch and reads stOutChParam. Both branches send module 4 with the
            // OutAutoEqData frame type.
            if (user_state.channel_Type == 0)
            {
                //IN
                user_state.channel_Type = 0;
                user_state.readAndWrite_Type = ReadAndWrite_Type.Write;
                user_state.module_ID = 4;
                // n goes only into data_ID, while the payload below always holds the full array.
                // Convert.ToByte throws OverflowException for a negative n or one above 255.
                user_state.data_ID = Convert.ToByte(n);
                user_state.dataFrame_Type = DataFrame_Type.OutAutoEqData;

                // Stays null when Project_Version is outside 0 to 10, and then no frame is sent.
                StructEqualizer[] stEqualizers = null;
                // Get channel EQ data based on project version
                if (DataCollection.Project_Version == 0)
                    stEqualizers = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 1)
                    stEqualizers = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 2)
                    stEqualizers = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 3)
                    stEqualizers = StructData.StructUserData.stuDA0408FData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 4)
                    stEqualizers = StructData.StructUserData.stuDA0206FData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 5)
                    stEqualizers = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 6)
                    stEqualizers = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 7)
                    stEqualizers = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 8)
                    stEqualizers = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 9)
                    stEqualizers = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 10)
                    stEqualizers = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_state.channel_ID].stEqualizer;

                if (stEqualizers != null)
                {
                    // Payload size is the marshalled size of one band times the array length, so
                    // every band of the channel is sent whatever n is.
                    int IntPtrSize = Marshal.SizeOf(typeof(StructEqualizer)) * stEqualizers.Length;
                    // Unmanaged scratch block used to get the native byte layout of the structs.
                    // It is freed right after its bytes are copied into a managed array.
                    IntPtr structArrayPtr = Marshal.AllocHGlobal(IntPtrSize);

                    for (int i = 0; i < stEqualizers.Length; i++)
                    {
                        // Bands are placed back to back at offset i times the struct size, the
                        // same layout as a native StructEqualizer array.
                        IntPtr ptr = new IntPtr(structArrayPtr.ToInt64() + i * Marshal.SizeOf(typeof(StructEqualizer)));
                        // fDeleteOld is false because the block is freshly allocated and holds no
                        // earlier structure to release.
                        Marshal.StructureToPtr(stEqualizers[i], ptr, false);
                    }

                    byte[] eq_AutoEq_Datas = new byte[IntPtrSize];
                    // The bytes must be copied out before FreeHGlobal releases the block.
                    Marshal.Copy(structArrayPtr, eq_AutoEq_Datas, 0, IntPtrSize);
                    Marshal.FreeHGlobal(structArrayPtr);

                    // The frame is addressed by user_state: write, module 4, data_ID = n and the
                    // OutAutoEqData frame type.
                    SendQueue.SendFrame(eq_AutoEq_Datas, user_state);
                }
            }
            else
            {
                // OUT
                user_state.channel_Type = Channel_Type.OUT;
                user_state.readAndWrite_Type = ReadAndWrite_Type.Write;
                user_state.module_ID = 4;
                user_state.data_ID = Convert.ToByte(n);
                user_state.dataFrame_Type = DataFrame_Type.OutAutoEqData;

                StructEqualizer[] stEqualizers = null;
                // Get channel EQ data based on project version
                if (DataCollection.Project_Version == 0)
                    stEqualizers = StructData.StructUserData.stuDA0408AData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 1)
                    stEqualizers = StructData.StructUserData.stuDA0408Data.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 2)
                    stEqualizers = StructData.StructUserData.stuDA0206Data.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 3)
                    stEqualizers = StructData.StructUserData.stuDA0408FData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 4)
                    stEqualizers = StructData.StructUserData.stuDA0206FData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 5)
                    stEqualizers = StructData.StructUserData.stuDA0408BData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 6)
                    stEqualizers = StructData.StructUserData.stuDA0408CData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 7)
                    stEqualizers = StructData.StructUserData.stuDA0408XData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 8)
                    stEqualizers = StructData.StructUserData.stuDA0404MData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 9)
                    stEqualizers = StructData.StructUserData.stuDA0408MData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;
                else if (DataCollection.Project_Version == 10)
                    stEqualizers = StructData.StructUserData.stuDA0408NData.structUserData.stOutChParam[user_state.channel_ID].stEqualizer;

                // Same rule as the input branch: an unknown Project_Version leaves this null and
                // nothing is sent.
                if (stEqualizers != null)
                {
                    int IntPtrSize = Marshal.SizeOf(typeof(StructEqualizer)) * stEqualizers.Length;
                    IntPtr structArrayPtr = Marshal.AllocHGlobal(IntPtrSize);

                    for (int i = 0; i < stEqualizers.Length; i++)
                    {
                        IntPtr ptr = new IntPtr(structArrayPtr.ToInt64() + i * Marshal.SizeOf(typeof(StructEqualizer)));
                        Marshal.StructureToPtr(stEqualizers[i], ptr, false);
                    }

                    byte[] eq_AutoEq_Datas = new byte[IntPtrSize];
                    Marshal.Copy(structArrayPtr, eq_AutoEq_Datas, 0, IntPtrSize);
                    Marshal.FreeHGlobal(structArrayPtr);

                    SendQueue.SendFrame(eq_AutoEq_Datas, user_state);
                }
            }
        }
        #endregion
        #region Imports
        /// <summary>
        /// Imports equalizer and crossover filters from a REW filter file or a JSON filter file.
        /// </summary>
        private void EqualizerImportRewEvent(string path)
        {
            // An empty path returns before any file access. A null path still reaches
            // File.ReadAllLines, which throws.
            if (path == "")
                return;

            // The file is read twice: as lines for the text format and as one string for detecting
            // the JSON format.
            string[] lines = File.ReadAllLines(path);
            string allText = File.ReadAllText(path);

            // n counts accepted EQ bands and is what the later steps use. f1 marks that a
            // high-pass crossover was found and f2 a low-pass one.
            int i = 0, j = 0, n = 0;
            bool f1 = false, f2 = false;
            double gain = 0, delay = 0;
            bool invertStat = true;
            // Scratch table of parsed numbers, one row per band slot with up to 10 numbers per
            // line. A row is overwritten by the next filter line whenever the current line yields
            // no band, because n does not advance.
            double[,] vs1 = new double[31, 10];
            // Band records, 31 slots. The text path stops at 31 bands; the JSON path grows the
            // array instead.
            RecEQ[] recEQs = new RecEQ[31];
            recXover f1_T = new recXover();
            recXover f2_T = new recXover();

            #region Import REW
            // Check if the file is of type REW
            if (lines.Length > 2 && lines[0].Contains("Filter") && lines[2].Contains("Room EQ"))
            {
                // Matches signed integers and decimals. Every number on a filter line, including
                // the filter index, lands in vs1 in order, so band fields are chosen by position.
                // For 'Filter 1: ON PK Fc 100 Hz Gain -3.0 dB Q 2.00' the matches are 1, 100, -3.0
                // and 2.00. That gives freq from column 1, gain from column 2 and Q from column 3.
                string pattern = @"[-+]?\d+(\.\d+)?";

                // Reading stops once 31 bands are collected, even if more filter lines follow.
                for (i = 0; i < lines.Length && n < recEQs.Length; i++)
                {
                    string line = lines[i];
                    // Only lines containing Filter, ON, Fc and Gain are parsed. Other lines,
                    // including filters without ON, are skipped.
                    if (line.Contains("Filter") && line.Contains("ON") && line.Contains("Fc") && line.Contains("Gain"))
                    {
                        MatchCollection matches = Regex.Matches(line, pattern);

                        j = 0;
                        string str = "";
                        foreach (Match match in matches)
                        {
                            // InvariantCulture fixes the dot as the decimal separator regardless
                            // of system locale, so '2.00' parses as 2.
                            vs1[n, j] = double.Parse(match.Value, CultureInfo.InvariantCulture);
                            str += match.Value + "\t";
                            j++;
                        }
                        // Console trace of each parsed row; it does not affect the import.
                        Console.WriteLine(n.ToString() + "\t" + str);
                        // Type codes stored from here on: 0 peak, 1 low shelf, 2 high shelf. A
                        // filter line that matches none of the cases leaves n unchanged.
                        if (line.Contains("PK"))
                        {
                            recEQs[n].type = 0;
                            recEQs[n].freq = vs1[n, 1];
                            recEQs[n].gain = vs1[n, 2];
                            recEQs[n].qval = vs1[n, 3];
                            n++;
                        }
                        else if (line.Contains("LS 6dB"))
                        {
                            // In fixed-slope shelf lines the 6 or 12 of the slope is itself
                            // matched, which pushes Fc and Gain to columns 2 and 3. For example,
                            // 'Filter 2: ON LS 6dB Fc 80 Hz Gain 4.0 dB' yields 2, 6, 80 and 4.0.
                            // Slope 0 stands for the 6dB form and 1 for the 12dB form, and qval
                            // keeps its default.
                            recEQs[n].type = 1;
                            recEQs[n].freq = vs1[n, 2];
                            recEQs[n].gain = vs1[n, 3];
                            recEQs[n].slope = 0;
                            n++;
                        }
                        else if (line.Contains("LS 12dB"))
                        {
                            recEQs[n].type = 1;
                            recEQs[n].freq = vs1[n, 2];
                            recEQs[n].gain = vs1[n, 3];
                            recEQs[n].slope = 1;
                            n++;
                        }
                        else if (line.Contains("HS 6dB"))
                        {
                            // High shelves are parsed like the low shelves above, with type 2.
                            recEQs[n].type = 2;
                            recEQs[n].freq = vs1[n, 2];
                            recEQs[n].gain = vs1[n, 3];
                            recEQs[n].slope = 0;
                            n++;
                        }
                        else if (line.Contains("HS 12dB"))
                        {
                            recEQs[n].type = 2;
                            recEQs[n].freq = vs1[n, 2];
                            recEQs[n].gain = vs1[n, 3];
                            recEQs[n].slope = 1;
                            n++;
                        }
                        else if (line.Contains("LSQ"))
                        {
                            // Q-specified shelves have no slope number in the text, so they take
                            // columns 1 to 3 like a peak and are stored with slope 1.
                            recEQs[n].type = 1;
                            recEQs[n].freq = vs1[n, 1];
                            recEQs[n].gain = vs1[n, 2];
                            recEQs[n].qval = vs1[n, 3];
                            recEQs[n].slope = 1;
                            n++;
                        }
                        else if (line.Contains("HSQ"))
                        {
                            recEQs[n].type = 2;
                            recEQs[n].freq = vs1[n, 1];
                            recEQs[n].gain = vs1[n, 2];
                            recEQs[n].qval = vs1[n, 3];
                            recEQs[n].slope = 1;
                            n++;
                        }
                    }
                }
            }

            #endregion
            #region Import Eee Acculation
            else if (allText.Contains("iir") && allText.Contains("fileMagic") && allText.Contains("fileVer"))
            {
                // The JSON path is chosen only because the text contains iir, fileMagic and
                // fileVer. A file that has those words but is not valid JSON makes JObject.Parse
                // throw.
                string allValue = File.ReadAllText(path);
                // 使用Newtonsoft.Json解析Json数据
                JObject jsonObject = JObject.Parse(allValue);

                // 获取iir下的所有项
                JArray iirArray = (JArray)jsonObject["iir"];
                gain = (double)jsonObject["gain"];
                delay = (double)jsonObject["delay"];
                invertStat = (bool)jsonObject["polar"];
                n = 0;
                // 遍历iir下的每一项
                foreach (JToken filterItem in iirArray)
                {
                    JObject filterValue = (JObject)filterItem;
                    // The item's type string selects the target record. Unknown types are skipped
                    // without advancing n.
                    string filterType = filterValue["type"].ToObject<string>();
                    // The array is grown before writing so index n is always valid; the 32nd band
                    // doubles it from 31 to 62 slots. Later steps use only as many bands as the
                    // device maximum allows.
                    if (n >= recEQs.Length)
                        Array.Resize(ref recEQs, recEQs.Length * 2);

                    if (filterType == "peak")
                    {
                        recEQs[n].type = 0;
                        recEQs[n].freq = filterValue["freq"].ToObject<double>();
                        recEQs[n].gain = filterValue["gain"].ToObject<double>();
                        recEQs[n].qval = filterValue["q"].ToObject<double>();
                        n++;
                    }
                    else if (filterType == "lowShelf")
                    {
                        // Shelves in this format carry no Q, so slope 0 is stored and qval keeps
                        // its default.
                        recEQs[n].type = 1;
                        recEQs[n].freq = filterValue["freq"].ToObject<double>();
                        recEQs[n].gain = filterValue["gain"].ToObject<double>();
                        recEQs[n].slope = 0;
                        n++;
                    }
                    else if (filterType == "hiShelf")
                    {
                        recEQs[n].type = 2;
                        recEQs[n].freq = filterValue["freq"].ToObject<double>();
                        recEQs[n].gain = filterValue["gain"].ToObject<double>();
                        recEQs[n].slope = 0;
                        n++;
                    }
                    else if (filterType == "lpfButter")
                    {
                        // Every low-pass item writes the single record f2_T, so a later one
                        // overwrites an earlier one. Slope is the order times 6; for example,
                        // order 4 gives 24. Family codes are 0 for the Butter types, 1 for Bessel
                        // and 2 for Lr.
                        f2_T.freq = filterValue["freq"].ToObject<double>();
                        f2_T.slope = filterValue["order"].ToObject<byte>() * 6;
                        f2_T.type = 0;
                        f2 = true;
                    }
                    else if (filterType == "hpfButter")
                    {
                        // High-pass items fill f1_T in the same way and set f1.
                        f1_T.freq = filterValue["freq"].ToObject<double>();
                        f1_T.slope = filterValue["order"].ToObject<byte>() * 6;
                        f1_T.type = 0;
                        f1 = true;
                    }
                    else if (filterType == "lpfBessel")
                    {
                        f2_T.freq = filterValue["freq"].ToObject<double>();
                        f2_T.slope = filterValue["order"].ToObject<byte>() * 6;
                        f2_T.type = 1;
                        f2 = true;
                    }
                    else if (filterType == "hpfBessel")
                    {
                        f1_T.freq = filterValue["freq"].ToObject<double>();
                        f1_T.slope = filterValue["order"].ToObject<byte>() * 6;
                        f1_T.type = 1;
                        f1 = true;
                    }
                    else if (filterType == "lpfLr")
                    {
                        f2_T.freq = filterValue["freq"].ToObject<double>();
                        f2_T.slope = filterValue["order"].ToObject<byte>() * 6;
                        f2_T.type = 2;
                        f2 = true;
                    }
                    else if (filterType == "hpfLr")
                    {
                        f1_T.freq = filterValue["freq"].ToObject<double>();
                        f1_T.slope = filterValue["order"].ToObject<byte>() * 6;
                        f1_T.type = 2;
                        f1 = true;
                    }
                }
            }
            #endregion
            else
            {
                // A file matching neither format is ignored without showing the error tip.
                return;
            }
            #region Show Import Value
            // The import targets the channel currently selected in the shared system state. Its
            // channel_Type decides whether anything is written.
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            MainWindow mw_I = System.Windows.Window.GetWindow(this) as MainWindow;
            // Nothing usable was found, so the FileError tip is shown and no parameters are
            // written.
            if (n == 0 && !f1 && !f2)
            {
                TipWindow tipWindow_I = new TipWindow("FileError");
                tipWindow_I.Owner = mw_I;
                tipWindow_I.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                // Places the tip centred horizontally over the main window and 160 pixels below
                // its top edge.
                tipWindow_I.Left = mw_I.Left + mw_I.ActualWidth / 2 - tipWindow_I.Width / 2;
                tipWindow_I.Top = mw_I.Top + 160;

                // The main window's overlay is visible only while the modal tip is open.
                // ShowDialog blocks until the tip closes, and then the overlay is hidden again.
                mw_I.borderScreen.Visibility = System.Windows.Visibility.Visible;
                tipWindow_I.ShowDialog();

                mw_I.borderScreen.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                #region channel_type == output  Send Eq Value
                if (n != 0)
                {
                    // Band count to write is min(n, device maximum); for example, 40 imported
                    // bands against a maximum of 31 write only 31.
                    int len = n;

                    int num = DataCollection.GetProjectInfo("OutMaxEqNum");
                    // The maximum follows the current channel type, but the band writes below run
                    // only for output channels.
                    if (user_State.channel_Type == Channel_Type.IN)
                        num = DataCollection.GetProjectInfo("InMaxEqNum");
                    else
                        num = DataCollection.GetProjectInfo("OutMaxEqNum");
                    if (len > num)
                        len = num;
                    user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                    if (user_State.channel_Type == Channel_Type.OUT)
                    {
                        for (int k = 0; k < len; k++)
                        {
                            // Each band has its own module, 4 + k, so the third band (k = 2) is
                            // module 6.
                            user_State.module_ID = (byte)(4 + (byte)k);

                            // For each band the fields are written as type, slope, frequency, gain
                            // and Q (data IDs 51, 52, 55, 54, 53), with the enable (data ID 50)
                            // written last.
                            user_State.data_ID = 51;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, recEQs[k].type);

                            user_State.data_ID = 52;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, recEQs[k].slope);

                            user_State.data_ID = 55;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, recEQs[k].freq);

                            user_State.data_ID = 54;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, recEQs[k].gain);

                            user_State.data_ID = 53;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, recEQs[k].qval);

                            user_State.data_ID = 50;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, true);
                        }

                    }
                }
                #endregion
                // The low-pass crossover uses module 39 and the high-pass module 38. Within each,
                // data ID 40 is the type, 42 the frequency and 41 the slope, with enable (39)
                // written last.
                if (f2)
                {
                    //低通滤波器
                    if (user_State.channel_Type == Channel_Type.OUT)
                    {
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 39;
                        user_State.data_ID = 40;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, f2_T.type);
                        user_State.data_ID = 42;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, f2_T.freq);
                        user_State.data_ID = 41;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, f2_T.slope);
                        user_State.data_ID = 39;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, true);
                    }
                }
                else
                {
                    // When no low-pass was imported, the output's low-pass is switched off. The
                    // text format never sets f1 or f2, so importing it always disables both
                    // crossovers on an output channel.
                    if (user_State.channel_Type == Channel_Type.OUT)
                    {
                        //低通滤波器
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 39;
                        user_State.data_ID = 39;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, false);
                    }
                }
                // High-pass handling mirrors the low-pass block, using module 38 and f1_T.
                if (f1)
                {
                    //高通滤波器
                    if (user_State.channel_Type == Channel_Type.OUT)
                    {
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 38;
                        user_State.data_ID = 40;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, f1_T.type);
                        user_State.data_ID = 42;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, f1_T.freq);
                        user_State.data_ID = 41;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, f1_T.slope);
                        user_State.data_ID = 39;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, true);
                    }
                }
                else
                {
                    //高通滤波器
                    if (user_State.channel_Type == Channel_Type.OUT)
                    {
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 38;
                        user_State.data_ID = 39;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, false);
                    }
                }
                // Final sync for output channels: refresh the IIR controls and send their enable
                // state for 100 and 200, refresh the EQ panel and draw board, then send the whole
                // band array. If only crossover filters were found, n is 0 and sendAutoEqToMcu
                // returns at once.
                if ((n != 0 || f2 || f1) && user_State.channel_Type == Channel_Type.OUT)
                {
                    ChangeIIRData();
                    IIRSendValue(100, "Enable");
                    IIRSendValue(200, "Enable");
                    ChangeEqualizerData();
                    ChangeEqDrawBoardData();
                    // The band count is capped by OutMaxEqNum, the same limit used for the
                    // per-band writes.
                    sendAutoEqToMcu(Math.Min(n, DataCollection.GetProjectInfo("OutMaxEqNum")));
                }
            }
            #endregion
        }
        #endregion
        #region All反显事件
        /// <summary>
        /// All反显事件。
        /// </summary>
        private void EqualizerAllEnableEvent()
        {
            // Band enable switches are read from the EQ panel's view models. The as cast gives
            // null if the page content is a different control.
            EqualizerControl eqC = EqualizerContent.Content as EqualizerControl;
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.OUT;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            user_State.module_ID = 4;
            int len = 0;
            // Loops over OutMaxEqNum bands, so both eqAssemblyList and eqValue must have at least
            // that many entries.
            len = DataCollection.GetProjectInfo("OutMaxEqNum");
            int outchmax = 0;
            outchmax = DataCollection.GetProjectInfo("OutMaxChNum");
            for (int i1 = 0; i1 < len; i1++)
            {
                // The panel's switch is the source. It is mirrored into the draw board's band and
                // written to every linked output channel.
                bool b = eqC.eqAssemblyList[i1].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch;
                eqDrawBoardControl.eqValue[i1].Enable = b;

                for (int j = 0; j < outchmax; j++)
                {
                    // Only channels in the output link group receive the write. The selected
                    // channel is written only if it is itself linked.
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        // Linkage builds up a bitmask of the linked channels and is not cleared
                        // between bands. For example, linking channels 0 and 2 gives 0b101 = 5,
                        // and that mask is still set when the summary frame is sent.
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        user_State.data_ID = 50;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, b);
                    }
                }
                // Advances to the next band's module, so band i1 is written to module 4 + i1.
                user_State.module_ID++;
            }
            // Redraws the EQ curve once, after all band enables have been updated.
            this.eqDrawBoardControl.InvalidateVisual();
            // Points the addressing back at the selected channel and the first EQ module for the
            // single summary frame.
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.module_ID = 4;
            user_State.dataFrame_Type = DataFrame_Type.OutAllEnData;
            bool allEqEnableFalg = eqC.allEqEnableFalg;
            byte[] dat = new byte[1];
            // One-byte payload: 1 when the panel's all-enable flag is set, 0 otherwise.
            dat[0] = Convert.ToByte(allEqEnableFalg);
            SendQueue.SendFrame(dat, user_State);
        }
        #endregion
        #region All重置事件
        /// <summary>
        /// All重置事件。
        /// </summary>
        private void EqualizerAllResetEvent()
        {
            EqualizerControl eqC = EqualizerContent.Content as EqualizerControl;
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            user_State.channel_Type = Channel_Type.OUT;
            user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
            int outchmax = 0;
            outchmax = DataCollection.GetProjectInfo("OutMaxChNum");
            // Each device branch reinitialises the output EQ data of every linked output channel
            // in its own store and adds that channel to the Linkage mask. A Project_Version
            // outside 0 to 10 resets nothing locally but still refreshes the UI and sends the
            // reset frame.
            if (DataCollection.Project_Version == 0)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408AData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 1)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408Data.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 2)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0206Data.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 3)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408FData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 4)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0206FData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 5)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408BData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408CData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408XData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0404MData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408MData.InitOutputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int j = 0; j < outchmax; j++)
                {
                    if (DataCollection.GetInstance().linkOutGroup[j])
                    {
                        user_State.Linkage |= (byte)(1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408NData.InitOutputEqualizerData(j);
                    }
                }
            }
            // The EQ panel and draw board are refreshed after the reinitialisation, so they read
            // the reset values.
            ChangeEqualizerData();
            ChangeEqDrawBoardData();
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.module_ID = 4;
            user_State.dataFrame_Type = DataFrame_Type.OutAllResetData;
            // The reset frame carries no payload. It is sent with the selected channel, module 4
            // and the Linkage mask built above.
            SendQueue.SendFrame(null, user_State);
        }
        #endregion All重置事件
    }
}
