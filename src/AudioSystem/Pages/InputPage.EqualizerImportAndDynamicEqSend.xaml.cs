/*
 * Imports equalizer settings from a file, applies a global equalizer bypass or reset to all linked
 * input channels, and resends one dynamic EQ block when any of its values changes. Each path
 * builds a User_State from DataCollection's systemSate and marks it WRITE. It then sets module_ID
 * and data_ID for each value and passes the value to a DataCollection handler, channel by channel
 * or band by band. After those writes, the equalizer controls and draw board are refreshed where
 * needed. Last, channel_ID is set back to the system channel and a frame goes out through
 * SendQueue, or through sendAutoEqToMcu for imports.
 */
using MyCommonFiles.MyModelClass;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using AudioSystem.ControlModel.DynamicEQ;
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.Data;
using AudioSystem.Windows;
using StructData = AudioSystem.Data.StructData;
using SystemAndUserState = MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        #region //====== 接收均衡器所有的数据（动态，导入，其他(Bypass,Reset等等)) ======
        /// <summary>
        /// Reads the file at path and applies it to the equalizer in three steps: parse bands and
        /// crossovers, write bands and crossovers through the data handlers, then refresh and send.
        /// Two formats are accepted: a text format, where every number on a matching line is
        /// captured, and a JSON format with an "iir" array. An empty path returns at once. A file
        /// matching neither format returns without changes or messages. A file that yields no band
        /// shows the FileError tip instead.
        /// </summary>
        private void EqualizerImportRewEvent(string path)
        {
            String[] datalines;

            string allReadString;
            if(path == "") { return; }
            // The file is read twice: as lines for the text format and as one string for the JSON
            // check. Only the empty string is rejected beforehand, so a missing file makes
            // ReadAllLines throw.
            datalines = File.ReadAllLines(path);
            allReadString = File.ReadAllText(path);

            // count is both the number of filled band entries and the row used in eqNumData. It
            // advances only when a line or JSON entry maps to a known band type, so crossover
            // entries never change it.
            int count = 0;
            int dataline = 0;
            // Only the JSON branch sets these flags, when it meets a lowpass or highpass entry.
            // They later decide whether each crossover is written with values or only switched
            // off.
            bool xoverHiFlag = false;
            bool xoverLoFlag = false;


            // 衰减增益均衡器属性区
            double eQGainAttenuationOutput = 0.0;

            // 延时均衡器属性区
            double eQDelayOutput = 0.0;

            // 极性反转使能位
            bool isInvertOn = true;

            // 均衡参数二位数组信息保存值
            double[,] eqNumData = new double[31, 10];
            // 初始化均衡器数据结构体
            RecEQ[] m_eqData = new RecEQ[31];

            //初始化低音结构体
            recXover xoLoType_Output = new recXover();

            //初始化高音结构体
            recXover xoHiType_Output = new recXover();

            // The text format is checked first: more than two lines, "Filter" on the first line
            // and "Room EQ" on the third. A file that also contains the JSON keys therefore takes
            // this path.
            if (datalines.Length > 2 && datalines[0].Contains("Filter") && datalines[2].Contains("Room EQ"))
            {
                // Matches signed integers and decimals. Every number on a line is captured,
                // including the filter number and the digits inside labels such as "6dB", so the
                // column holding Fc differs between branches.
                string regString_general = @"[-+]?\d+(\.\d+)?";   //匹配浮点数或者整数的正则表达式

                // Stops at the end of the file or once all 31 band entries are filled. Later
                // filter lines are then not read.
                for (dataline = 0; dataline < datalines.Length && count < m_eqData.Length; dataline++)
                {
                    // Only lines containing "Filter", "ON", "Fc" and "Gain" are parsed. A line
                    // without "ON" is skipped even if it names a filter type.
                    if (datalines[dataline].Contains("Filter") && datalines[dataline].Contains("ON")
                        && datalines[dataline].Contains("Fc") && datalines[dataline].Contains("Gain"))
                    {
                        // Numbers fill row count from column 0 in the order they appear. Parsing
                        // uses InvariantCulture so '.' is the decimal separator on any system
                        // locale.
                        MatchCollection mc = Regex.Matches(datalines[dataline], regString_general);
                        int matchIndex = 0;
                        string s3 = "";
                        foreach (Match m in mc)
                        {
                            //以计算机数据方式显示
                            eqNumData[count, matchIndex] = double.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture);
                            s3 += m.Value + "\t";
                            matchIndex++;
                        }
                        // Console trace of the row index and the captured numbers, tab separated.
                        Console.WriteLine(count.ToString() + "\t" + s3);
                        // A parsed line whose label matches none of the branches leaves count
                        // unchanged, so the next matching line overwrites that row. For PK, column
                        // 0 is the filter number and columns 1 to 3 hold Fc, gain and Q. Example:
                        // "Filter 1: ON PK Fc 1000 Hz Gain -3.5 dB Q 1.41" captures 1, 1000, -3.5,
                        // 1.41. This gives type 0, freq 1000, gain -3.5 and qval 1.41.
                        if (datalines[dataline].Contains("PK"))
                        {
                            m_eqData[count].type = 0;
                            m_eqData[count].freq = eqNumData[count, 1];
                            m_eqData[count].gain = eqNumData[count, 2];
                            m_eqData[count].qval = eqNumData[count, 3];
                            count++;
                        }
                        else if (datalines[dataline].Contains("LS 6dB"))
                        {
                            // The "6" in "6dB" is captured at column 1, which pushes Fc and gain
                            // to columns 2 and 3. Example: "Filter 2: ON LS 6dB Fc 100 Hz Gain 4
                            // dB" captures 2, 6, 100, 4, giving freq 100 and gain 4. Low shelf is
                            // type 1 with slope 0, and Q is not read.
                            m_eqData[count].type = 1;
                            m_eqData[count].freq = eqNumData[count, 2];
                            m_eqData[count].gain = eqNumData[count, 3];
                            m_eqData[count].slope = 0;
                            count++;
                        }
                        else if (datalines[dataline].Contains("LS 12dB"))
                        {
                            // Same column layout as the 6dB shelf, because "12dB" also adds one
                            // number. Only slope differs, set to 1.
                            m_eqData[count].type = 1;
                            m_eqData[count].freq = eqNumData[count, 2];
                            m_eqData[count].gain = eqNumData[count, 3];
                            m_eqData[count].slope = 1;
                            count++;
                        }
                        else if (datalines[dataline].Contains("HS 6dB"))
                        {
                            // High shelf is type 2, with the same column shift as the low shelf
                            // because of the numeric label.
                            m_eqData[count].type = 2;
                            m_eqData[count].freq = eqNumData[count, 2];
                            m_eqData[count].gain = eqNumData[count, 3];
                            m_eqData[count].slope = 0;
                            count++;
                        }
                        else if (datalines[dataline].Contains("HS 12dB"))
                        {
                            // High shelf with the 12dB label: type 2, slope 1, columns 2 and 3 for
                            // Fc and gain.
                            m_eqData[count].type = 2;
                            m_eqData[count].freq = eqNumData[count, 2];
                            m_eqData[count].gain = eqNumData[count, 3];
                            m_eqData[count].slope = 1;
                            count++;
                        }
                        else if (datalines[dataline].Contains("LSQ"))
                        {
                            // LSQ has no number in its label, so Fc, gain and Q sit at columns 1
                            // to 3 as for PK. This shelf also reads Q and uses slope 1.
                            m_eqData[count].type = 1;
                            m_eqData[count].freq = eqNumData[count, 1];
                            m_eqData[count].gain = eqNumData[count, 2];
                            m_eqData[count].qval = eqNumData[count, 3];
                            m_eqData[count].slope = 1;
                            count++;
                        }
                        else if (datalines[dataline].Contains("HSQ"))
                        {
                            // High-shelf counterpart of LSQ: type 2, slope 1, with Q read from
                            // column 3.
                            m_eqData[count].type = 2;
                            m_eqData[count].freq = eqNumData[count, 1];
                            m_eqData[count].gain = eqNumData[count, 2];
                            m_eqData[count].qval = eqNumData[count, 3];
                            m_eqData[count].slope = 1;
                            count++;
                        }
                    }
                }
            }
            // 处理Json格式
            else if (allReadString.Contains("iir") && allReadString.Contains("fileMagic") && allReadString.Contains("fileVer"))
            {

                // The substring test only suggests JSON. JObject.Parse still throws if the text is
                // not valid JSON.
                string allText = File.ReadAllText(path);
                JObject obj = JObject.Parse(allText);
                // "iir" must be an array. gain, delay and polar are read with explicit casts, so
                // they must be present with numeric and boolean values.
                JArray filters = (JArray)obj["iir"];
                eQGainAttenuationOutput = (double)obj["gain"];
                eQDelayOutput = (double)obj["delay"];
                isInvertOn = (bool)obj["polar"];

                // count restarts at 0 so JSON bands fill the entries from the first.
                count = 0;
                foreach (JToken token in filters.Children())
                {
                    JObject filter = (JObject)token;
                    string type = filter["type"].ToObject<string>();
                    // Once all 31 band entries are filled, further peak and shelf entries are
                    // skipped. Crossover entries are still read so they can set the flags.
                    if (count >= m_eqData.Length && (type == "peak" || type == "lowShelf" || type == "hiShelf"))
                        continue;
                    if (type == "peak")
                    {
                        // peak maps to type 0 with freq, gain and q taken directly from the entry.
                        m_eqData[count].type = 0;
                        m_eqData[count].freq = filter["freq"].ToObject<Double>();
                        m_eqData[count].gain = filter["gain"].ToObject<Double>();
                        m_eqData[count].qval = filter["q"].ToObject<Double>();
                        count++;
                    }
                    else if (type == "lowShelf")
                    {
                        // JSON shelves always get slope 0 and no Q. The text format's LSQ and HSQ
                        // shelves get slope 1 and a Q.
                        m_eqData[count].type = 1;
                        m_eqData[count].freq = filter["freq"].ToObject<Double>();
                        m_eqData[count].gain = filter["gain"].ToObject<Double>();
                        m_eqData[count].slope = 0;
                        count++;
                    }
                    else if (type == "hiShelf")
                    {
                        m_eqData[count].type = 2;
                        m_eqData[count].freq = filter["freq"].ToObject<Double>();
                        m_eqData[count].gain = filter["gain"].ToObject<Double>();
                        m_eqData[count].slope = 0;
                        count++;
                    }
                    else if (type == "lpfButter")
                    {
                        // Lowpass entries fill xoLoType_Output. Slope is order times 6, so order 4
                        // gives 24. The type code is 0 for lpfButter, 1 for lpfBessel and 2 for
                        // lpfLr. Each later lowpass entry overwrites the earlier one, so only the
                        // last one in the array is kept.
                        xoLoType_Output.freq = filter["freq"].ToObject<Double>();
                        xoLoType_Output.slope = filter["order"].ToObject<Byte>() * 6;
                        xoLoType_Output.type = 0;
                        xoverLoFlag = true;
                    }
                    else if (type == "hpfButter")
                    {
                        // Highpass entries fill xoHiType_Output with the same rules as the lowpass
                        // ones. Entry types not listed in any branch are ignored.
                        xoHiType_Output.freq = filter["freq"].ToObject<Double>();
                        xoHiType_Output.slope = filter["order"].ToObject<Byte>() * 6;
                        xoHiType_Output.type = 0;
                        xoverHiFlag = true;
                    }
                    else if (type == "lpfBessel")
                    {
                        xoLoType_Output.freq = filter["freq"].ToObject<Double>();
                        xoLoType_Output.slope = filter["order"].ToObject<Byte>() * 6;
                        xoLoType_Output.type = 1;
                        xoverLoFlag = true;
                    }
                    else if (type == "hpfBessel")
                    {
                        xoHiType_Output.freq = filter["freq"].ToObject<Double>();
                        xoHiType_Output.slope = filter["order"].ToObject<Byte>() * 6;
                        xoHiType_Output.type = 1;
                        xoverHiFlag = true;
                    }
                    else if (type == "lpfLr")
                    {
                        xoLoType_Output.freq = filter["freq"].ToObject<Double>();
                        xoLoType_Output.slope = filter["order"].ToObject<Byte>() * 6;
                        xoLoType_Output.type = 2;
                        xoverLoFlag = true;
                    }
                    else if (type == "hpfLr")
                    {
                        xoHiType_Output.freq = filter["freq"].ToObject<Double>();
                        xoHiType_Output.slope = filter["order"].ToObject<Byte>() * 6;
                        xoHiType_Output.type = 2;
                        xoverHiFlag = true;
                    }
                }
            }
            else
            {
                // A file matching neither format leaves every setting as it was, with no message.
                return;
            }

            //发送方式状态
            SystemAndUserState.User_State user_State = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
            MainWindow tipOwnerWindow = Window.GetWindow(this) as MainWindow;
            // count counts only bands, so a JSON file holding only crossover entries also ends
            // here. Its crossovers are then not applied.
            if (count == 0)
            {
                TipWindow tipWindow = new TipWindow("FileError");
                tipWindow.Owner = tipOwnerWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                // Centres the tip horizontally over the main window, 160 pixels below its top
                // edge. borderScreen is shown while the modal dialog is open and hidden after it
                // closes.
                tipWindow.Left = tipOwnerWindow.Left + tipOwnerWindow.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = tipOwnerWindow.Top + 160;
                tipOwnerWindow.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                tipOwnerWindow.borderScreen.Visibility = Visibility.Hidden;
                return;
            }
            else
            {
                if (count > 0)
                {

                    // Clamps to the device's band count for the current channel type. Example: 12
                    // imported bands with a limit of 10 write bands 0 to 9, and 10 and 11 are
                    // dropped.
                    int equalNumber = count;
                    // This first value is replaced by the channel-type choice just below.
                    int maxEq = DataCollection.GetProjectInfo("InMaxEqNum");
                    if (user_State.channel_Type == MyEnumClass.Channel_Type.IN)
                        maxEq = DataCollection.GetProjectInfo("InMaxEqNum");
                    else
                        maxEq = DataCollection.GetProjectInfo("OutMaxEqNum");

                    if (equalNumber > maxEq)
                        equalNumber = maxEq;
                    user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
                    // Bands are written only when the channel type is IN; for any other type no
                    // band values are written.
                    if (user_State.channel_Type == MyEnumClass.Channel_Type.IN)
                    {
                        for (int i1 = 0; i1 < equalNumber; i1++)
                        {
                            // Band i1 maps to module EQ1 + i1. Each band is written in a fixed
                            // order: type, slope, freq, gain, Q. ENABLE true is written last, so
                            // every imported band is switched on.
                            user_State.module_ID = (byte)(Envelope.EQ1 + i1);

                            user_State.data_ID = (byte)EqualizerParamMark.TYPE;
                            // Fields a branch did not set keep the value the entry started with,
                            // for example the slope of a peak or the Q of a 6dB shelf.
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, m_eqData[i1].type);

                            user_State.data_ID = (byte)EqualizerParamMark.SLOPE;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, m_eqData[i1].slope);

                            user_State.data_ID = (byte)EqualizerParamMark.FREQ;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, m_eqData[i1].freq);

                            user_State.data_ID = (byte)EqualizerParamMark.GAIN;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, m_eqData[i1].gain);

                            user_State.data_ID = (byte)EqualizerParamMark.QVALUE;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, m_eqData[i1].qval);

                            user_State.data_ID = (byte)EqualizerParamMark.ENABLE;
                            DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, true);
                        }
                    }

                }

                // With a lowpass found and an IN channel, type, freq and slope are written, then
                // ENABLE true.
                if (xoverLoFlag)
                {
                    if (user_State.channel_Type == MyEnumClass.Channel_Type.IN)
                    {
                        user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
                        user_State.module_ID = (int)Envelope.LPF_XOVER;
                        user_State.data_ID = (int)XoverParamMark.TYPE;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, xoLoType_Output.type);
                        user_State.data_ID = (int)XoverParamMark.FREQ;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, xoLoType_Output.freq);
                        user_State.data_ID = (int)XoverParamMark.SLOPE;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, xoLoType_Output.slope);
                        user_State.data_ID = (int)XoverParamMark.ENABLE;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, true);
                    }
                }
                else
                {
                    // Without a lowpass entry, ENABLE false is written whatever the channel type.
                    // The text format never sets the flags, so a text import always switches both
                    // crossovers off.
                    user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
                    user_State.module_ID = (int)Envelope.LPF_XOVER;
                    user_State.data_ID = (int)XoverParamMark.ENABLE;
                    DataCollection.GetInstance().handleIIRData.Data_handle(user_State, false);
                }
                // Same pattern for the highpass crossover on module HPF_XOVER.
                if (xoverHiFlag)
                {
                    if (user_State.channel_Type == MyEnumClass.Channel_Type.IN)
                    {
                        user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
                        user_State.module_ID = (int)Envelope.HPF_XOVER;
                        user_State.data_ID = (int)XoverParamMark.TYPE;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, xoHiType_Output.type);
                        user_State.data_ID = (int)XoverParamMark.FREQ;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, xoHiType_Output.freq);
                        user_State.data_ID = (int)XoverParamMark.SLOPE;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, xoHiType_Output.slope);
                        user_State.data_ID = (int)XoverParamMark.ENABLE;
                        DataCollection.GetInstance().handleIIRData.Data_handle(user_State, true);
                    }
                }
                else
                {
                    // Without a highpass entry, the highpass crossover is switched off, as the
                    // lowpass is above.
                    user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
                    user_State.module_ID = (int)Envelope.HPF_XOVER;
                    user_State.data_ID = (int)XoverParamMark.ENABLE;
                    DataCollection.GetInstance().handleIIRData.Data_handle(user_State, false);
                }

                // count is never 0 here, so the test reduces to channel_Type being 0. The controls
                // and draw board are refreshed from the stored data before sendAutoEqToMcu.
                // sendAutoEqToMcu receives the band count capped at InMaxEqNum.
                if (((count != 0) || (xoverLoFlag) || (xoverHiFlag)) && (user_State.channel_Type == 0))
                {
                    ChangeEqualizerData();
                    ChangeEqDrawBoardData();
                    sendAutoEqToMcu(Math.Min(count, DataCollection.GetProjectInfo("InMaxEqNum")));
                }
            }
        }
        #endregion

        #region //====== 接收均衡器所有的数据（动态，导入，其他(Bypass,Reset等等)) ======
        /// <summary>
        /// 自由响应工具栏-全通道均衡器bypass事件
        /// 将工具栏中均衡器的allEqEnableFalg应用到界面设置栏和UserState
        /// </summary>
        private void EqualizerAllEnableEvent()
        {
            // The content must be an EqualizerControl. Its band switches and allEqEnableFalg are
            // the source of every value sent here.
            EqualizerControl eop = EqualizerContent.Content as EqualizerControl;
            //通道是先统一通道和用户的，发送数据的时候在给回去
            SystemAndUserState.User_State user_State = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
            // The input channel is always used. module_ID starts at EQ1 and advances by one per
            // band in the loop.
            user_State.channel_Type = MyEnumClass.Channel_Type.IN;
            user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
            user_State.module_ID = Envelope.EQ1;
            int equalNumber = 0;//一个通道有子多少个均衡器
            equalNumber = DataCollection.GetProjectInfo("InMaxEqNum");
            int maxChannel = 0;//一共有多少通道
            maxChannel = DataCollection.GetProjectInfo("InMaxChNum");

            // For each band, the view model's switch is copied to the draw-board value and stored
            // for every linked input channel.
            for (int i = 0; i < equalNumber; i++)
            {
                bool enabled = eop.eqAssemblyList[i].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch;
                eqDrawBoardControl.eqValue[i].Enable = enabled;
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        // Linkage gains one bit per linked channel. With channels 0 and 2 linked,
                        // it becomes 0b101, which is 5. Bits only accumulate, so the mask stays
                        // the same for the remaining bands.
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        user_State.data_ID = (int)EqualizerParamMark.ENABLE;
                        DataCollection.GetInstance().handleEqualizerData.Data_handle(user_State, enabled);
                    }
                }
                // Moves to the next band's module. Band i always writes to module EQ1 + i.
                user_State.module_ID++;
            }
            // The board is redrawn once, after all band enables are set.
            eqDrawBoardControl.InvalidateVisual();
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.module_ID = Envelope.EQ1;
            // The stored per-band enables are followed by a single DA_CODE frame. Its payload is
            // one byte, 1 when allEqEnableFalg is true and 0 when it is false, sent for module EQ1
            // on the system channel.
            user_State.dataFrame_Type = MyEnumClass.DataFrame_Type.DA_CODE;
            bool allEqEnableFalg = eop.allEqEnableFalg;

            byte[] allEqEnableFalgByte = new byte[1];
            allEqEnableFalgByte[0] = Convert.ToByte(allEqEnableFalg);
            //发送数据
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(allEqEnableFalgByte, user_State);
        }

        #endregion

        /// <summary>
        /// Reset Event
        /// 全局不统一通道和用户通道，都相同的只执行一次，因为是知道是电脑发的，之前的数据没有通道
        /// </summary>
        private void EqualizerAllResetEvent()
        {
            //通道是先统一通道和用户的，发送数据的时候在给回去
            MyCommonFiles.MyModelClass.SystemAndUserState.User_State user_State = 
                new MyCommonFiles.MyModelClass.SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
            // Reset always targets input channels. Linkage collects a bit for each linked channel
            // in whichever branch runs.
            user_State.channel_Type = MyEnumClass.Channel_Type.IN;
            user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
            int maxChannel = 0;//一共有多少通道
            maxChannel = DataCollection.GetProjectInfo("InMaxChNum");
            // Project_Version picks the per-model struct whose InitInputEqualizerData(j) resets
            // the equalizer data of linked channel j. Each branch follows the same loop. A version
            // outside 0 to 10 resets nothing here, but still refreshes the view and sends the
            // reset frame.
            if (DataCollection.Project_Version == 0)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408AData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 1)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408Data.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 2)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0206Data.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 3)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408FData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 4)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0206FData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 5)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408BData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408CData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408XData.InitInputEqualizerData(j);
                    }
                }

            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0404MData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408MData.InitInputEqualizerData(j);
                    }
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        StructData.StructUserData.stuDA0408NData.InitInputEqualizerData(j);
                    }
                }
            }
            // The controls and draw board are refreshed from the reinitialised data before the
            // frame is sent.
            ChangeEqualizerData();
            ChangeEqDrawBoardData();
            //恢复原来的发送格式
            user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            user_State.module_ID = (int)Envelope.EQ1;
            // The reset frame has no payload; the DA_EQ_RESET frame type, module EQ1 and the
            // Linkage mask are all it carries.
            user_State.dataFrame_Type = MyEnumClass.DataFrame_Type.DA_EQ_RESET;
            //发送数据
            MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(null, user_State);
        }

        #region //====== 接收均衡器数据 ======
        /// <summary>
        /// 每个均衡器的属性改变后的的事件，这里将会传入均衡器数据，将数据重新发送一次
        /// 
        /// </summary>
        private void DynamicEQSendValue(int checkNumber, string valueType)
        {
            // Only indexes below the device's dynamic EQ count are handled; others return without
            // any write.
            int maxDynEq = DataCollection.GetProjectInfo("InMaxDynEqNum");
            //判断该动态均衡器是否是可用的
            if (checkNumber < maxDynEq)
            {
                /************* 添加发送帧数据格式 *************/
                DynamicEQControl deo = DynamicEQContent.Content as DynamicEQControl;
                SystemAndUserState.User_State user_State = new SystemAndUserState.User_State(DataCollection.GetInstance().systemSate);
                user_State.channel_Type = MyEnumClass.Channel_Type.IN;
                user_State.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE;
                // Dynamic EQ checkNumber maps to module DYEQ1 + checkNumber.
                user_State.module_ID = (int)Envelope.DYEQ1;
                user_State.module_ID += (byte)checkNumber;
                bool valueTrue = false;
                // Acts as a whitelist of property names. Any other name returns before anything is
                // written. Every listed name leads to the same full resend, not to a single-value
                // write.
                switch (valueType)
                {
                    case "Type":
                        valueTrue = true;
                        break;
                    case "Slope":
                        valueTrue = true;
                        break;
                    case "StartupMode":
                        valueTrue = true;
                        break;
                    case "Freq":
                        valueTrue = true;
                        break;
                    case "Gain":
                        valueTrue = true;
                        break;
                    case "QValue":
                        valueTrue = true;
                        break;
                    case "StartLevel":
                        valueTrue = true;
                        break;
                    case "StartTime":
                        valueTrue = true;
                        break;
                    case "ReleaseTime":
                        valueTrue = true;
                        break;
                    case "CompressionRatio":
                        valueTrue = true;
                        break;
                    case "Enable":
                        valueTrue = true;
                        break;
                }
                if (!valueTrue)
                {
                    return;//如果不是上面传递能传递的参数，直接退出
                }
                // All eleven values are read from this dynamic EQ's view model, whichever property
                // changed.
                int dyeType = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.TypeSelectedIndex;
                int dyeSlope = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.SlopeSelectedIndex;
                int dyeBypass = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.StartupModeIndex;
                double freq = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.Freq;
                double gain = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.Gain;
                double qv = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.QValue;
                double starlev = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.StartLevel;
                double sttime = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.StartTime;
                double rletime = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.ReleaseTime;
                double raiotime = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.CompressionRatio;
                bool en = deo.dEqAssemblyList[checkNumber].dEQAssemblyViewModel.DEQAssemblyDataModel.EnabledSwitch;
                int maxChannel = 0;//一共有多少通道

                maxChannel = DataCollection.GetProjectInfo("InMaxChNum");
                // For each linked input channel, the channel's Linkage bit is set. Then all eleven
                // values are written in a fixed order from TYPE to ENABLE.
                for (int j = 0; j < maxChannel; j++)
                {
                    if (DataCollection.GetInstance().linkInGroup[j])
                    {
                        user_State.Linkage |= (byte)((short)1 << j);
                        user_State.channel_ID = (byte)j;
                        user_State.data_ID = (byte)DynamicEQDataMark.TYPE;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, dyeType);
                        user_State.data_ID = (byte)DynamicEQDataMark.SLOPE;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, dyeSlope);
                        user_State.data_ID = (byte)DynamicEQDataMark.STARTUPMODE;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, dyeBypass);
                        user_State.data_ID = (byte)DynamicEQDataMark.FREQ;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, freq);
                        user_State.data_ID = (byte)DynamicEQDataMark.GAIN;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, gain);
                        user_State.data_ID = (byte)DynamicEQDataMark.QVALUE;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, qv);
                        user_State.data_ID = (byte)DynamicEQDataMark.STARTLEVEL;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, starlev);
                        user_State.data_ID = (byte)DynamicEQDataMark.STARTTIME;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, sttime);
                        user_State.data_ID = (byte)DynamicEQDataMark.RELEASETIME;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, rletime);
                        user_State.data_ID = (byte)DynamicEQDataMark.COMPRESSIONRATIO;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, raiotime);
                        user_State.data_ID = (byte)DynamicEQDataMark.ENABLE;
                        DataCollection.GetInstance().handleDynamicEQData.Data_handle(user_State, en);
                    }
                }
                //恢复通道
                user_State.channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                // channel_ID is set back to the system channel, so the frame below sends only the
                // current channel's struct entry, not one per linked channel.
                user_State.dataFrame_Type = MyEnumClass.DataFrame_Type.DA_SINGLE;
                //发送数据 == 暂时发送结构体数据
                if (DataCollection.Project_Version == 0)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 1)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 5)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 9)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructDynamicEQ stData = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[user_State.channel_ID].stDynamicEQ[checkNumber];
                    MyCommonFiles.MyCommunication.MyMessageQueue.SendQueue.SendFrame(stData, user_State);
                }
            }
        }
        #endregion
    }
}
