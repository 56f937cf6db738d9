/*
 * Handles the FIR coefficients of the currently selected channel for this page: it imports them
 * from a text file, exports them to a text file, or takes them from an array passed in, and it
 * also refreshes volume and delay and checks whether a file holds JSON. Both import paths follow
 * the same steps: get the numbers, check their count against the filter order chosen in the
 * FIRControl, and copy them into the StructUserData block that DataCollection.Project_Version
 * selects, at index systemSate.channel_ID. After that they run Data_handle, ChangeFIRData and
 * FIRSendValue("Import"). FIR_Imort_coefs builds the crossover control in XoverContent when needed
 * and binds the FIR view model's import, export and send actions to the handlers here, so
 * FIRImportEvent and FIRExportEvent can only be reached after it has run at least once. All of the
 * state is shared: the DataCollection singleton, the static StructUserData structures and the
 * controls hosted in XoverContent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using AudioSystem.ControlModel;
using AudioSystem.ControlModel.Delayed;
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.Volume;
using AudioSystem.ControlModel.OutXover;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using AudioSystem.Windows;
using System.Windows.Controls.Primitives;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {
        /// <summary>
        /// Bound to the FIR view model's ImportAction. It reads one coefficient per usable line of
        /// a .txt or .afr file and accepts the file only when the number of coefficients equals the
        /// selected filter order. On a match it overwrites the current channel's coefficients and
        /// sends them.
        /// </summary>
        private void FIRImportEvent()
        {
            // Both casts assume the page is hosted in MainWindow and that XoverContent holds an
            // OutXoverControl whose FIRContent holds a FIRControl; any other content gives a null
            // reference further on.
            MainWindow mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;
            FIRControl fIRControl = (XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl;
            OpenFileDialog ofd = new OpenFileDialog
            {
                Multiselect = false,
                InitialDirectory = "C:\\Users\\drabefen\\Desktop",
                Title = "请选择要打开的FIR参数文件",
                Filter = "Fir参数 (*.txt)|*.txt" + "|" + "Fir参数 (*.afr)|*.afr"
            };
            // The screen overlay stays visible only while the modal dialog is open and is hidden
            // again whatever the user chose.
            mainWindow.borderScreen.Visibility = System.Windows.Visibility.Visible;

            ofd.ShowDialog();
            mainWindow.borderScreen.Visibility = System.Windows.Visibility.Hidden;

            // Cancelling the dialog leaves FileName empty, so the method returns with nothing
            // changed.
            string path = ofd.FileName;
            if (path == "")
            {
                return;
            }
            // The lines array is reused as the output buffer for parsed values. count never
            // exceeds i, so writing lines[count] only overwrites entries the loop has already
            // read.
            string[] lines = File.ReadAllLines(path);
            string str;
            int count = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                bool flag_equel = line.Contains("=");
                bool flag_douhao = line.Contains(",");
                bool flag_end = line.EndsWith(",");

                // For a line such as "c0 = 0.5," the regex keeps "= 0.5,". Removing "=" and spaces
                // gives "0.5,", and TrimEnd gives "0.5".
                if (flag_equel)  //包含=
                {
                    string temp = Regex.Replace(line, "^[^=]*", "");
                    temp = temp.Replace("=", "");
                    temp = temp.Replace(" ", "");
                    str = temp.TrimEnd(',');
                }
                else if (flag_douhao)      //包含,
                {
                    // For a line such as "3, 0.25" the comma is not the last character. The lazy
                    // regex then drops everything up to and including the first comma, and
                    // removing commas and spaces leaves "0.25". For "0.25," the comma is last, so
                    // only the trailing comma is trimmed.
                    int douHaoIndex = line.IndexOf(',');
                    if (douHaoIndex < (line.Length - 1))//逗号后面还有数据
                    {
                        string temp = Regex.Replace(line, "^(.*?),", "");
                        temp = temp.Replace(",", "");
                        temp = temp.Replace(" ", "");
                        str = temp.TrimEnd(',');
                    }
                    else
                    {
                        str = line.TrimEnd(',');
                    }
                }
                else
                {
                    // A line with neither "=" nor "," is taken as it stands, minus any trailing
                    // commas.
                    str = line.TrimEnd(',');
                }
                // A line counts as a coefficient only if it parses as a number under the current
                // culture. Any int also parses as a double, so the double test alone decides.
                // Headers, blank lines and text are echoed to the console and skipped.
                bool flag_int = int.TryParse(str, out int int_num);
                bool flag_double = double.TryParse(str, out double doub_num);
                if (flag_int || flag_double)
                {
                    // Exponent notation such as "1.5E-05" is rewritten through decimal as
                    // "0.000015", so numbers holds plain digits. A magnitude beyond decimal's
                    // range makes decimal.Parse throw even though the double parse succeeded.
                    if (str.Contains("E") || str.Contains("e"))
                    {
                        decimal value = decimal.Parse(str, System.Globalization.NumberStyles.Float);
                        lines[count] = value.ToString();
                    }
                    else
                    {
                        lines[count] = str;
                    }
                    Console.WriteLine(lines[count]);
                    count++;
                }
                else
                    Console.WriteLine(lines[i]);
            }
            // numbers holds exactly the parsed coefficient strings, in file order.
            string[] numbers = new string[count];
            for (int i = 0; i < count; i++)
                numbers[i] = lines[i];

            // The order starts at 512. For versions 0 and 5 to 10, OrderSelectedIndex 0 gives 256
            // and 1 gives 512. Any other version or index keeps 512.
            int order = 512;
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 5)
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }
            else if (DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7)
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }
            else if (DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 || DataCollection.Project_Version == 10)
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }
            // The count must match exactly. For example, 511 parsed numbers against order 512
            // shows the tip and returns without writing anything.
            if (order != numbers.Count())
            {
                // The tip window is placed 160 units below the main window's top and centred
                // horizontally from its own Width, because it has not been laid out yet.
                TipWindow tipWindow = new TipWindow("OrderMismatch")
                {
                    Owner = mainWindow,
                    WindowStartupLocation = System.Windows.WindowStartupLocation.Manual,
                    Top = mainWindow.Top + 160,
                };
                tipWindow.Left = mainWindow.Left + mainWindow.ActualWidth / 2 - tipWindow.Width / 2;
                mainWindow.borderScreen.Visibility = System.Windows.Visibility.Visible;

                tipWindow.ShowDialog();
                mainWindow.borderScreen.Visibility = System.Windows.Visibility.Hidden;
                return;
            }
            else
            {
                // Project_Version picks which per-model structure receives the values. Some
                // structures keep output coefficients in stOutFIRCoefs and others in stFIRCoefs,
                // so each branch names its own field. Each double is narrowed to float. A version
                // outside 0–10 copies nothing but still reaches the send steps below.
                int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                if (DataCollection.Project_Version == 0)//da0408A
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 1)//da0408
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 2)//da0206
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 3)//da0408F
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 4)//da0206F
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 5)
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 6)
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 7)
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 8)
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 9)
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                else if (DataCollection.Project_Version == 10)
                {
                    for (int i = 0; i < order; i++)         //矩阵赋值
                    {
                        double value = Convert.ToDouble(numbers[i]);
                        StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                    }
                }
                //同 VOS 导入：切到仅FIR系数（类型5），刷新面板，发送模块与系数
                User_State user_State = new User_State(DataCollection.GetInstance().systemSate) { readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE, module_ID = 0x31, data_ID = 0x2C };
                DataCollection.GetInstance().handleFIRData.Data_handle(user_State, 5);
                ChangeFIRData();
                FIRSendValue("Import");
            }
        }
        /// <summary>
        /// Bound to the FIR view model's ExportAction. It writes the current channel's coefficients
        /// to a text file, one value per line, with as many lines as the selected order.
        /// </summary>
        private void FIRExportEvent()
        {
            MainWindow mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;
            FIRControl fIRControl = (XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl;
            SaveFileDialog sfd = new SaveFileDialog();
            // The dialog title and filter text come from resource keys. TryFindResource returns
            // null when a key is missing, and the filter then becomes just "|*.txt".
            string txtTransferTileDelayed = this.TryFindResource("txtExportTileFIR") as string;
            sfd.Title = txtTransferTileDelayed;
            sfd.InitialDirectory = "C:\\Users\\drabefen\\Desktop";
            string txtFilterDelayed = this.TryFindResource("txtfileTypeFIR") as string;
            sfd.Filter = txtFilterDelayed + "|*.txt";
            mainWindow.borderScreen.Visibility = System.Windows.Visibility.Visible;

            sfd.ShowDialog();
            mainWindow.borderScreen.Visibility = System.Windows.Visibility.Hidden;

            string path = sfd.FileName;
            if (path == "")
            {
                return;
            }
            // Unlike import, this check covers version 0 and every version from 5 upward. Versions
            // 1–4 always export 512 lines.
            int order = 512;
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version >= 5)
            {
                if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    order = 256;
                }
                else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    order = 512;
                }
            }
            // Each float coefficient goes through double and decimal before ToString("G"). The
            // result is plain digits with no exponent, so the importer reads it back directly; a
            // value near 1.5E-05, for example, is written starting "0.0000150". A NaN or infinite
            // coefficient makes the decimal cast throw.
            int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
            if (DataCollection.Project_Version == 0) //DA0408A
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                // File.WriteAllLines replaces any existing file at the path. Exactly one branch
                // matches a version from 0 to 10, and any other version writes no file.
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 1) //DA0408
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408Data.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 2) //DA0206
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 3) //DA0408F
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 4) //DA0206F
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 5) //DA0408B
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 6) //DA0408C
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 7) //DA0408X
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 8) //DA0404M
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 9) //DA0408M
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
            else if (DataCollection.Project_Version == 10) //DA0408N
            {
                string[] output = new string[order];
                for (int i = 0; i < order; i++)
                {
                    double value = StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i];
                    string str = ((decimal)value).ToString("G");
                    output[i] = str;
                }
                File.WriteAllLines(path, output);
            }
        }
        /// <summary>
        /// Entry point for applying a coefficient array that comes from outside the file dialogs.
        /// It first makes sure a crossover control exists, switches it to type 1 and binds the FIR
        /// actions. It then puts the device into coefficient-import mode, and when coefs is not
        /// null it checks the length and copies and sends the coefficients the same way
        /// FIRImportEvent does.
        /// </summary>
        private void FIR_Imort_coefs(double[] coefs, int firtaps)
        {
            // The crossover control is rebuilt when none is present or when
            // DataCollection.VersionChange is 1. The rebuilt control offers the filter orders
            // listed for the current Project_Version, and version 1 is the only one that also
            // lists 1024.
            if (XoverContent.Content == null || DataCollection.VersionChange == 1)
            {
                List<string> firList = null;
                List<string> windowList = new List<string>() { "KAISER", "HANNING", "HAMMING", "BLACKMAN", "FLATTOP", "BLACKMAN_HARRIS", "BLACKMAN_NUTTALL", "NUTTALL", "KAISER_BESSEL", "TRAPEZOID", "GAUSS", "SINE" };
                if (DataCollection.Project_Version == 0)
                {
                    firList = new List<string>() { "256", "512" };
                }
                else if (DataCollection.Project_Version == 1)
                {
                    firList = new List<string>() { "256", "512", "1024" };
                }
                else if (DataCollection.Project_Version == 2)
                {
                    firList = new List<string>() { "512" };
                }
                else if (DataCollection.Project_Version == 3)
                {
                    firList = new List<string>() { "512" };
                }
                else if (DataCollection.Project_Version == 4)
                {
                    firList = new List<string>() { "512" };
                }
                else if (DataCollection.Project_Version == 5)
                {
                    firList = new List<string>() { "256", "512" };
                }
                else if (DataCollection.Project_Version == 6)
                {
                    firList = new List<string>() { "256", "512" };
                }
                else if (DataCollection.Project_Version == 7)
                {
                    firList = new List<string>() { "256", "512" };
                }
                else if (DataCollection.Project_Version == 8)
                {
                    firList = new List<string>() { "256", "512" };
                }
                else if (DataCollection.Project_Version == 9)
                {
                    firList = new List<string>() { "256", "512" };
                }
                else if (DataCollection.Project_Version == 10)
                {
                    firList = new List<string>() { "256", "512" };
                }
                // VersionChange is cleared before the null check. For a version outside 0–10 the
                // method therefore returns here, and a later call rebuilds only if XoverContent is
                // still empty.
                DataCollection.VersionChange = 0;
                if (firList == null)
                    return;
                OutXoverControl outXoverControl = new OutXoverControl(20000.0, 10.0, 48, 6, firList, windowList, 120.0, 21.0);
                XoverContent.Content = outXoverControl;
            }
            // Each action is assigned only when it is null, so repeated calls never stack or
            // replace handlers, and a freshly built control gets wired at once. XoverType is set
            // to 1 and applied through ChangeXoverType before FIRContent is read below.
            if ((XoverContent.Content as OutXoverControl).outXoverViewModel.ChangeTypeAction == null)
            {
                (XoverContent.Content as OutXoverControl).outXoverViewModel.ChangeTypeAction = new Action(ChangeXoverTypeEvent);
            }
            (XoverContent.Content as OutXoverControl).outXoverViewModel.OutXoverDataModel.XoverType = 1;
            (XoverContent.Content as OutXoverControl).ChangeXoverType();

            if ((((XoverContent.Content as OutXoverControl).FIRContent.Content) as FIRControl).fIRViewModel.ImportAction == null)
            {
                (((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ImportAction) = new Action(FIRImportEvent);
            }
            if ((((XoverContent.Content as OutXoverControl).FIRContent.Content) as FIRControl).fIRViewModel.ExportAction == null)
            {
                (((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.ExportAction) = new Action(FIRExportEvent);
            }
            if ((((XoverContent.Content as OutXoverControl).FIRContent.Content) as FIRControl).fIRViewModel.SendValueAction == null)
            {
                (((XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl).fIRViewModel.SendValueAction) = new Action<string>(FIRSendValue);
            }

            // FIRControl is fetched only after the possible rebuild above, so it always refers to
            // the control that is currently hosted.
            MainWindow mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;
            FIRControl fIRControl = (XoverContent.Content as OutXoverControl).FIRContent.Content as FIRControl;
            // A single User_State serves two Data_handle calls, and only data_ID changes between
            // them (0x2C, then 0x2B). Both calls run even when coefs is null.
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = MyEnumClass.Channel_Type.OUTPUT,
                readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.WRITE,
                module_ID = 0x31,
                data_ID = 0x2C
            };
            DataCollection.GetInstance().handleFIRData.Data_handle(user_State, 5); //导入模式:仅FIR系数
            user_State.data_ID = 0x2B;
            DataCollection.GetInstance().handleFIRData.Data_handle(user_State, true);//默认选中FIR模块

            // When coefs is null the call only changes mode and wiring. No coefficients are
            // written, and nothing is refreshed or sent.
            if (coefs != null)//有数据
            {
                // This uses the same order rule as FIRImportEvent, so the array must hold 256 or
                // 512 values to match the selected index.
                int order = 512;
                if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 5)
                {
                    if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                    {
                        order = 256;
                    }
                    else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                    {
                        order = 512;
                    }
                }
                else if (DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7)
                {
                    if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                    {
                        order = 256;
                    }
                    else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                    {
                        order = 512;
                    }
                }
                else if (DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 || DataCollection.Project_Version == 10)
                {
                    if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                    {
                        order = 256;
                    }
                    else if (fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                    {
                        order = 512;
                    }
                }
                // On a mismatch the tip is shown and the method returns after the two Data_handle
                // calls above have already run. No coefficients are changed.
                if (order != coefs.Count())
                {
                    TipWindow tipWindow = new TipWindow("OrderMismatch")
                    {
                        Owner = mainWindow,
                        WindowStartupLocation = System.Windows.WindowStartupLocation.Manual,
                        Top = mainWindow.Top + 160,
                    };
                    tipWindow.Left = mainWindow.Left + mainWindow.ActualWidth / 2 - tipWindow.Width / 2;
                    mainWindow.borderScreen.Visibility = System.Windows.Visibility.Visible;

                    tipWindow.ShowDialog();
                    mainWindow.borderScreen.Visibility = System.Windows.Visibility.Hidden;
                    return;
                }
                else
                {
                    // Each double is narrowed with Convert.ToSingle, so precision beyond float is
                    // lost. The structure and field chosen for each version match FIRImportEvent.
                    int channel_ID = DataCollection.GetInstance().systemSate.channel_ID;
                    if (DataCollection.Project_Version == 0)//DA0408A
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0408AData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                    else if (DataCollection.Project_Version == 1)//DA0408
                    {

                    }
                    else if (DataCollection.Project_Version == 2)//DA0206
                    {

                    }
                    else if (DataCollection.Project_Version == 3)//DA0408F
                    {

                    }
                    else if (DataCollection.Project_Version == 4)//DA0206F
                    {

                    }
                    else if (DataCollection.Project_Version == 5)//DA0408B
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0408BData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                    else if (DataCollection.Project_Version == 6)//DA0408C
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0408CData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                    else if (DataCollection.Project_Version == 7)//DA0408X
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0408XData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                    else if (DataCollection.Project_Version == 8)//DA0404M
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0404MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                    else if (DataCollection.Project_Version == 9)//DA0408M
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0408MData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                    else if (DataCollection.Project_Version == 10)//DA0408N
                    {
                        for (int i = 0; i < order; i++)
                        {
                            double value = coefs[i];
                            StructUserData.stuDA0408NData.structFIRCoefsData.stOutFIRCoefs[channel_ID].firCoefs[i] = Convert.ToSingle(value);
                        }
                    }
                }
                // The panel is refreshed and the values sent only after the copy, so both see the
                // new coefficients.
                ChangeFIRData();
                FIRSendValue("Import");
            }
        }
        /// <summary>
        /// Pushes a volume, delay and polarity into the page's controls, but only when the shared
        /// system state's channel type is INPUT. Any other type leaves everything unchanged.
        /// </summary>
        private void updateVolumeData(double volume, double delay, bool polarity)
        {
            User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
            if ((user_State.channel_Type == MyEnumClass.Channel_Type.INPUT))
            {
                // If volumeControl is null the method returns before the delay is touched as well.
                if (volumeControl == null)
                    return;
                // VolumeValue is assigned while both volume commands report CanExecute false, and
                // then both are re-enabled. Polarity and the Mute and Phase buttons are updated
                // next, and a single VolumeSendValue("Volume") sends the result.
                volumeControl.volumeViewModel.NumVolumeValueChange.CanExecuteFunc = (o) => false;
                volumeControl.volumeViewModel.SliderVolumeValueChange.CanExecuteFunc = (o) => false;
                volumeControl.volumeViewModel.VolumeDataModel.VolumeValue = volume;
                volumeControl.volumeViewModel.SliderVolumeValueChange.CanExecuteFunc = (o) => true;
                volumeControl.volumeViewModel.NumVolumeValueChange.CanExecuteFunc = (o) => true;
                volumeControl.volumeViewModel.VolumeDataModel.PolarityValue = polarity;
                volumeControl.ChangeButton("Mute");
                volumeControl.ChangeButton("Phase");
                VolumeSendValue("Volume");
                // delayedContent must hold a DelayedControl, otherwise the cast yields null and
                // the next call throws. The delay value is set first, and then the numeric box and
                // the knob are refreshed from it.
                DelayedControl delayedControl = delayedContent.Content as DelayedControl;
                delayedControl.ChangeDelayValue(delay);
                delayedControl.ChangeNumericUpDown();
                delayedControl.ChangeKnobValue();
            }
        }
        /// <summary>
        /// Static and independent of page state. It reads the whole file and parses it with
        /// JToken.Parse. Any exception, whether from a missing or unreadable file or from malformed
        /// JSON, is reported as false rather than thrown.
        /// </summary>
        public static bool IsValidJson(string filePath)
        {
            try
            {
                string jsonContent = File.ReadAllText(filePath);
                JToken.Parse(jsonContent);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
