/*
 * Imports FIR filter coefficients from a text file into the current input channel and exports that
 * channel's coefficients back to a file. It also maps title and crossover buttons to module pages,
 * relabels the title buttons for input channels A to D, and copies EQ and crossover settings onto
 * the shared EQ draw board. Import and export both read the FIR order from the FIR control inside
 * the crossover panel, turning selection 0 or 1 into 256 or 512 taps. They both index the
 * per-model coefficient structure with the global channel_ID. After a successful import, the FIR
 * data is handed to the FIR data handler, the panel is refreshed and the result is sent under
 * "Import". Page switching works by setting selectIndex and then calling LoadPageWindow.
 */
using AudioSystem.ControlModel.Equalizer;
using AudioSystem.ControlModel.IIR;
using AudioSystem.Data;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyUserControl.UserEQDrawBoard;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WPFUserControls.WPFUserControl.UserButton;



namespace AudioSystem.Pages
{
    /// <summary>
    /// InputPage.xaml 的交互逻辑
    /// </summary>
    public partial class InputPage : Page
    {
        #region 定义部分

        #region 控件触发定义部分


        /// <summary>
        /// Takes one value from each line that parses as a number, so a line such as "c[0] =
        /// 0.125," yields 0.125 while headers and blank lines are dropped. The number of values
        /// must equal the selected FIR order. If it does, the values become the channel's
        /// coefficients for the current project version and are sent on.
        /// </summary>
        private void FIRImportEvent()
        {
            MainWindow mainWindow = Window.GetWindow(this) as MainWindow;
            // Assumes the crossover panel is already loaded with an InXoverControl that holds an
            // FIRControl, because the order selection is read from it further down.
            AudioSystem.ControlModel.FIR.FIRControl FIRControl = (XoverContent.Content as AudioSystem.ControlModel.InXover.InXoverControl).FIRContent.Content as AudioSystem.ControlModel.FIR.FIRControl;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.InitialDirectory = "C:\\Users\\demo\\Desktop";
            ofd.Title = "请选择要打开的FIR参数文件";
            ofd.Filter = "Fir参数 (*.txt)|*.txt|Fir参数 (*.afr)|*.afr";

            // The screen overlay on the main window stays visible only while the modal file dialog
            // is open. It is hidden again whether or not a file was picked.
            mainWindow.borderScreen.Visibility = Visibility.Visible;
            ofd.ShowDialog();
            mainWindow.borderScreen.Visibility = Visibility.Hidden;

            string dialogFilePath = ofd.FileName;
            // Cancelling the dialog leaves FileName empty, so nothing is read.
            if (dialogFilePath == "")
            {
                return;
            }

            // The array read from the file is reused as the output buffer. Numeric values are
            // packed toward the front at Dex, and because Dex never passes i, no line is
            // overwritten before it has been read.
            string[] firReadStrData = File.ReadAllLines(dialogFilePath);
            string firReadString;

            // Dex counts the lines accepted as numbers so far and is also the next write slot.
            int Dex = 0;
            for (int i = 0; i < firReadStrData.Length; i++)
            {
                string firStr = firReadStrData[i];

                // 检查是否包含 "="
                bool containsEqualSign = firStr.Contains("=");
                // 检查是否包含 ","
                bool containsComma = firStr.Contains(",");
                bool endsWithComma = firStr.EndsWith(",");

                // A line with "=" keeps only the text after the first "=", with spaces and
                // trailing commas removed. For example, "b[3] = -0.02," becomes "-0.02".
                if (containsEqualSign)
                {
                    string numbers = System.Text.RegularExpressions.Regex.Replace(firStr, @"^[^=]*", "");
                    numbers = numbers.Replace("=", "");
                    numbers = numbers.Replace(" ", "");
                    firReadString = numbers.TrimEnd(',');
                }
                else if (containsComma)
                {
                    // When the only comma is the last character, as in "0.25,", the first branch
                    // is skipped and only the trailing comma is trimmed. Otherwise the text up to
                    // and including the first comma is dropped.
                    int firstCommaIndex = firStr.IndexOf(',');
                    if (firstCommaIndex < firStr.Length - 1)
                    {
                        // 删除从字符串头部到第一个逗号（包括逗号本身）之间的内容
                        string numbers = System.Text.RegularExpressions.Regex.Replace(firStr, @"^(.*?),", "");
                        // Any commas left after the first one are removed rather than split. So
                        // "3, 0.5, 0.7" becomes "0.50.7", which fails to parse and the line is
                        // skipped.
                        numbers = numbers.Replace(",", "");
                        numbers = numbers.Replace(" ", "");
                        firReadString = numbers.TrimEnd(',');
                    }
                    else
                    {
                        firReadString = firStr.TrimEnd(',');
                    }
                }
                else
                {
                    // A line with neither "=" nor "," is taken as is, apart from trailing commas.
                    // This is the one-value-per-line form that the export writes.
                    firReadString = firStr.TrimEnd(',');
                }

                // 尝试将字符串转换为数字
                bool isInteger = int.TryParse(firReadString, out int intValue);
                // Parsing uses the current culture, so the decimal separator in the file must
                // match the system setting or the line is dropped.
                bool isDouble = double.TryParse(firReadString, out double doubleValue);

                if (isInteger || isDouble)
                {
                    // Exponent forms are rewritten as plain decimals. For example, "1.5e-3" is
                    // parsed to the decimal 0.0015 and stored as "0.0015". decimal.Parse throws on
                    // values beyond decimal's range, such as 1e30.
                    if (firReadString.Contains("E") || firReadString.Contains("e"))
                    {
                        decimal value = decimal.Parse(firReadString, System.Globalization.NumberStyles.Float);
                        firReadStrData[Dex] = value.ToString();
                    }
                    else
                    {
                        firReadStrData[Dex] = firReadString;
                    }

                    // Dex moves forward only for accepted lines, so rejected lines leave no gaps
                    // in the packed front of the array.
                    Dex++;
                }
            }


            // 过滤掉空元素
            string[] filteredData = new string[Dex];
            // Copies only the first Dex accepted entries. Whatever is left in the tail of the
            // reused array is ignored.
            for (int i = 0; i < Dex; i++)
            {
                filteredData[i] = firReadStrData[i];
            }

            // The order starts at 512 and is narrowed by the FIR order selection for versions 0
            // and 5 to 10: index 0 means 256 and index 1 means 512. Any other version, or any
            // other index, keeps 512.
            int orderNum = 512;
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 5)
            {
                if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    orderNum = 256;
                }
                else if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    orderNum = 512;
                }
            }
            else if (DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7)
            {
                if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    orderNum = 256;
                }
                else if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    orderNum = 512;
                }
            }
            else if (DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 || DataCollection.Project_Version == 10)
            {
                if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    orderNum = 256;
                }
                else if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    orderNum = 512;
                }
            }

            

            // The count must match exactly. For example, a file with 300 numeric lines against a
            // 256-tap order shows the OrderMismatch tip, and nothing is written.
            if (orderNum != filteredData.Count())
            {
                TipWindow tipWindow = new TipWindow("OrderMismatch");
                tipWindow.Owner = mainWindow;
                tipWindow.WindowStartupLocation = WindowStartupLocation.Manual;
                // Centres the tip horizontally over the main window and puts it 160 pixels below
                // the window's top edge. Manual startup location is required for Left and Top to
                // take effect.
                tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                tipWindow.Top = mainWindow.Top + 160;

                mainWindow.borderScreen.Visibility = Visibility.Visible;
                tipWindow.ShowDialog();
                mainWindow.borderScreen.Visibility = Visibility.Hidden;
                return;
            }


            // The selected channel picks the row of stInFIRCoefs that is overwritten. Only the
            // first orderNum entries of that row are replaced.
            int channelIndex = DataCollection.GetInstance().systemSate.channel_ID;

            if (DataCollection.Project_Version == 0)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }
            else if (DataCollection.Project_Version == 1)
            {
                // For versions 1 to 4, the method returns here, so nothing is stored, refreshed or
                // sent.
                return;
            }
            else if (DataCollection.Project_Version == 2)
            {
                return;
            }
            else if (DataCollection.Project_Version == 3)
            {
                return;
            }
            else if (DataCollection.Project_Version == 4)
            {
                return;
            }
            else if (DataCollection.Project_Version == 5)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }
            else if (DataCollection.Project_Version == 6)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }
            else if (DataCollection.Project_Version == 7)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }
            else if (DataCollection.Project_Version == 8)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }
            else if (DataCollection.Project_Version == 9)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }
            else if (DataCollection.Project_Version == 10)
            {
                for (int i = 0; i < orderNum; i++)
                {
                    double value = Convert.ToDouble(filteredData[i]);
                    AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i] = (float)value;
                }
            }

            //同 VOS 导入：切到仅FIR系数（类型5），刷新面板，发送模块与系数
            User_State stateData = new User_State(DataCollection.GetInstance().systemSate) { readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.Write, module_ID = 49, data_ID = 44 };
            // Hands a write-type copy of the current system state to the FIR data handler. Then
            // the FIR panel is refreshed from the new coefficients and they are sent. This order
            // lets the panel and the send step see the newly written coefficients.
            DataCollection.GetInstance().handleFIRData.Data_handle(stateData, 5);
            this.ChangeFIRData();
            FIRSendValue("Import");
        }


        /// <summary>
        /// Writes the selected channel's first saveCount coefficients to a text file, one value per
        /// line. A file exported this way can be read back by FIRImportEvent through its plain-line
        /// branch.
        /// </summary>
        private void FIRExportEvent()
        {
            MainWindow mainWindow = Window.GetWindow(this) as MainWindow;
            AudioSystem.ControlModel.FIR.FIRControl FIRControl = (XoverContent.Content as AudioSystem.ControlModel.InXover.InXoverControl).FIRContent.Content as AudioSystem.ControlModel.FIR.FIRControl;

            SaveFileDialog sfd = new SaveFileDialog();
            // The dialog title and file-type label come from localized resources, so they follow
            // the active language dictionary.
            string Ex = (string)TryFindResource("txtExportTileFIR");
            sfd.Title = Ex;
            sfd.InitialDirectory = "C:\\Users\\demo\\Desktop";
            string filedataTxt = (string)TryFindResource("txtfileTypeFIR");
            sfd.Filter = filedataTxt + "|*.txt";


            mainWindow.borderScreen.Visibility = Visibility.Visible;
            // As in the import, the overlay covers the main window only while the modal save
            // dialog is open.
            sfd.ShowDialog();
            mainWindow.borderScreen.Visibility = Visibility.Hidden;

            string dialogFilePath = sfd.FileName;
            if (dialogFilePath == "")
            {
                return;
            }

            // Same order rule as the import: 256 or 512 for versions 0 and 5 to 10, and 512 for
            // every other version.
            int saveCount = 512;
            if (DataCollection.Project_Version == 0 || DataCollection.Project_Version == 5)
            {
                if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    saveCount = 256;
                }
                else if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    saveCount = 512;
                }
            }
            else if (DataCollection.Project_Version == 6 || DataCollection.Project_Version == 7)
            {
                if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    saveCount = 256;
                }
                else if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    saveCount = 512;
                }
            }
            else if (DataCollection.Project_Version == 8 || DataCollection.Project_Version == 9 || DataCollection.Project_Version == 10)
            {
                if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 0)
                {
                    saveCount = 256;
                }
                else if (FIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex == 1)
                {
                    saveCount = 512;
                }
            }
            

            // Each version reads from its own model structure. Versions 2 to 4 read the stFIRCoefs
            // row, while versions 0 and 5 to 10 read stInFIRCoefs.
            int channelIndex = DataCollection.GetInstance().systemSate.channel_ID;
            if (DataCollection.Project_Version == 0)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408AData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    // Going through decimal writes small values as plain digits. For example,
                    // 1E-05 comes out as "0.00001" instead of exponent form. NaN or values beyond
                    // decimal's range make the cast throw.
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                // WriteAllLines creates the file or overwrites it, and each coefficient goes on
                // its own line.
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 1)
            {
                // Version 1 writes no file.
                return;
            }
            else if (DataCollection.Project_Version == 2)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0206Data.structFIRCoefsData.stFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 3)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408FData.structFIRCoefsData.stFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 4)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0206FData.structFIRCoefsData.stFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 5)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408BData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 6)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408CData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 7)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408XData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 8)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0404MData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 9)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408MData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }
            else if (DataCollection.Project_Version == 10)
            {
                string[] fileList = new string[saveCount];
                for (int i = 0; i < saveCount; i++)
                {
                    double value = AudioSystem.Data.StructData.StructUserData.stuDA0408NData.structFIRCoefsData.stInFIRCoefs[channelIndex].firCoefs[i];
                    string valItem = ((decimal)value).ToString("G");
                    fileList[i] = valItem;
                }
                File.WriteAllLines(dialogFilePath, fileList);
            }

        }

        #endregion


        #region 通道跳转相关

        /// <summary>
        /// Follows the crossover panel's type. Type 0 opens the Xover page (index 6) and type 1
        /// opens the FIR page (index 8). Any other value keeps the current page but still reloads
        /// it.
        /// </summary>
        private void ChangeXoverTypeEvent()
        {
            if (XoverContent.Content == null)
                return;

            // The cast assumes the crossover content is an InXoverControl. The null check above
            // only rules out an empty panel.
            if ((XoverContent.Content as AudioSystem.ControlModel.InXover.InXoverControl).InXoverViewModel.InXoverDataModel.XoverType == 0)
            {
                this.selectIndex = 6;
            }
            else if ((XoverContent.Content as AudioSystem.ControlModel.InXover.InXoverControl).InXoverViewModel.InXoverDataModel.XoverType == 1)
            {
                this.selectIndex = 8;
            }
            LoadPageWindow();
        }

        /// <summary>
        /// Maps each title button's Name to the page index that LoadPageWindow uses. The order
        /// matches ModuleIndex, for example btnFIR gives 8 and btnAEQ gives 10 for AutoEQ.
        /// </summary>
        private void SecondaryTitleBtn_Click(object sender, RoutedEventArgs e)
        {
            var targetBtn = sender as Button;
            switch (targetBtn.Name)
            {
                case "btnInputSource":
                    this.selectIndex = 0;
                    break;
                case "btnExtender":
                    this.selectIndex = 1;
                    break;
                case "btnDelayed":
                    this.selectIndex = 2;
                    break;
                case "btnReverb":
                    this.selectIndex = 3;
                    break;
                case "btnEqualizer":
                    this.selectIndex = 4;
                    break;
                case "btnDynamicEQ":
                    this.selectIndex = 5;
                    break;
                case "btnXover":
                    this.selectIndex = 6;
                    break;
                case "btnCompressor":
                    this.selectIndex = 7;
                    break;
                case "btnFIR":
                    this.selectIndex = 8;
                    break;
                case "btnFreqShifter":
                    this.selectIndex = 9;
                    break;
                case "btnAEQ":
                    this.selectIndex = 10;
                    break;
                // An unknown button name keeps the previous selectIndex, so the current page is
                // simply reloaded.
                default:
                    break;
            }
            LoadPageWindow();
        }

        /// <summary>
        /// Lets other pages or windows open a module page by its index in the same order
        /// ModuleIndex uses.
        /// </summary>
        public void ChangePageControl(int index)
        {
            this.selectIndex = index;
            LoadPageWindow();
        }

        /// <summary>
        /// Points each title button and the volume title at resource keys ending in A to D for
        /// channel_ID 0 to 3. SetResourceReference keeps these links live, so the labels update
        /// when the resources are swapped.
        /// </summary>
        public void TitleSwitching()
        {
            // Only channel type 0 is relabelled. Other channel types, and channel IDs above 3,
            // keep their current labels.
            if (DataCollection.GetInstance().systemSate.channel_Type != 0)
            {
                return;
            }
            else
            {

                if (DataCollection.GetInstance().systemSate.channel_ID == 0)
                {
                    btnInputSource.SetResourceReference(ContentControl.ContentProperty, "btnInInputSourceA");
                    btnExtender.SetResourceReference(ContentControl.ContentProperty, "btnInExtenderA");
                    btnDelayed.SetResourceReference(ContentControl.ContentProperty, "btnInDelayedA");
                    btnReverb.SetResourceReference(ContentControl.ContentProperty, "btnInReverbA");
                    btnEqualizer.SetResourceReference(ContentControl.ContentProperty, "btnInEqualizerA");
                    btnDynamicEQ.SetResourceReference(ContentControl.ContentProperty, "btnInDEQA");
                    btnXover.SetResourceReference(ContentControl.ContentProperty, "btnInXoverA");
                    btnCompressor.SetResourceReference(ContentControl.ContentProperty, "btnInCompressorA");
                    btnFIR.SetResourceReference(ContentControl.ContentProperty, "btnInFirA");
                    btnFreqShifter.SetResourceReference(ContentControl.ContentProperty, "btnFreqShifterA");
                    // The volume control's title uses keys btnInput1 to btnInput4 rather than the
                    // letter suffix used by the buttons.
                    volumeControl.txtTitle.SetResourceReference(TextBlock.TextProperty, "btnInput1");

                    btnAEQ.SetResourceReference(ContentControl.ContentProperty, "btnInAEQA");
                }
                else if (DataCollection.GetInstance().systemSate.channel_ID == 1)
                {
                    btnInputSource.SetResourceReference(ContentControl.ContentProperty, "btnInInputSourceB");
                    btnExtender.SetResourceReference(ContentControl.ContentProperty, "btnInExtenderB");
                    btnDelayed.SetResourceReference(ContentControl.ContentProperty, "btnInDelayedB");
                    btnReverb.SetResourceReference(ContentControl.ContentProperty, "btnInReverbB");
                    btnEqualizer.SetResourceReference(ContentControl.ContentProperty, "btnInEqualizerB");
                    btnDynamicEQ.SetResourceReference(ContentControl.ContentProperty, "btnInDEQB");
                    btnXover.SetResourceReference(ContentControl.ContentProperty, "btnInXoverB");
                    btnCompressor.SetResourceReference(ContentControl.ContentProperty, "btnInCompressorB");
                    btnFIR.SetResourceReference(ContentControl.ContentProperty, "btnInFirB");
                    btnFreqShifter.SetResourceReference(ContentControl.ContentProperty, "btnFreqShifterB");
                    volumeControl.txtTitle.SetResourceReference(TextBlock.TextProperty, "btnInput2");

                    btnAEQ.SetResourceReference(ContentControl.ContentProperty, "btnInAEQB");
                }
                else if (DataCollection.GetInstance().systemSate.channel_ID == 2)
                {
                    btnInputSource.SetResourceReference(ContentControl.ContentProperty, "btnInInputSourceC");
                    btnExtender.SetResourceReference(ContentControl.ContentProperty, "btnInExtenderC");
                    btnDelayed.SetResourceReference(ContentControl.ContentProperty, "btnInDelayedC");
                    btnReverb.SetResourceReference(ContentControl.ContentProperty, "btnInReverbC");
                    btnEqualizer.SetResourceReference(ContentControl.ContentProperty, "btnInEqualizerC");
                    btnDynamicEQ.SetResourceReference(ContentControl.ContentProperty, "btnInDEQC");
                    btnXover.SetResourceReference(ContentControl.ContentProperty, "btnInXoverC");
                    btnCompressor.SetResourceReference(ContentControl.ContentProperty, "btnInCompressorC");
                    btnFreqShifter.SetResourceReference(ContentControl.ContentProperty, "btnFreqShifterC");
                    btnFIR.SetResourceReference(ContentControl.ContentProperty, "btnInFirC");
                    volumeControl.txtTitle.SetResourceReference(TextBlock.TextProperty, "btnInput3");

                    btnAEQ.SetResourceReference(ContentControl.ContentProperty, "btnInAEQC");

                }
                else if (DataCollection.GetInstance().systemSate.channel_ID == 3)
                {
                    btnInputSource.SetResourceReference(ContentControl.ContentProperty, "btnInInputSourceD");
                    btnExtender.SetResourceReference(ContentControl.ContentProperty, "btnInExtenderD");
                    btnDelayed.SetResourceReference(ContentControl.ContentProperty, "btnInDelayedD");
                    btnReverb.SetResourceReference(ContentControl.ContentProperty, "btnInReverbD");
                    btnEqualizer.SetResourceReference(ContentControl.ContentProperty, "btnInEqualizerD");
                    btnDynamicEQ.SetResourceReference(ContentControl.ContentProperty, "btnInDEQD");
                    btnXover.SetResourceReference(ContentControl.ContentProperty, "btnInXoverD");
                    btnCompressor.SetResourceReference(ContentControl.ContentProperty, "btnInCompressorD");
                    btnFIR.SetResourceReference(ContentControl.ContentProperty, "btnInFirD");
                    btnFreqShifter.SetResourceReference(ContentControl.ContentProperty, "btnFreqShifterD");
                    volumeControl.txtTitle.SetResourceReference(TextBlock.TextProperty, "btnInput4");


                    btnAEQ.SetResourceReference(ContentControl.ContentProperty, "btnInAEQD");
                }
            }
        }

        #endregion

        
        #region 画板部分

        /// <summary>
        /// Switches the draw board between the EQ curve and the phase curve. The highlight moves to
        /// the pressed button and PhaseCurveState is set to match, so only one of the two ever
        /// shows as active.
        /// </summary>
        private void DrawBoardCurve_Click(object sender, RoutedEventArgs e)
        {
            var targetBtn = sender as ScreenButton;
            if(targetBtn.Name == "btnEQCurve")
            {
                btnEQCurve.BtnForeVisibility = Visibility.Visible;
                btnPhaseCurve.BtnForeVisibility = Visibility.Hidden;
                eqDrawBoardControl.PhaseCurveState = false;
            }
            else if (targetBtn.Name == "btnPhaseCurve")
            {
                btnEQCurve.BtnForeVisibility = Visibility.Hidden;
                btnPhaseCurve.BtnForeVisibility = Visibility.Visible;
                eqDrawBoardControl.PhaseCurveState = true;
            }
        }


        /// <summary>
        /// Copies one filter's settings from the UI models onto the draw board and redraws it. An
        /// eq_Num from 0 to InMaxEqNum-1 picks an EQ band, 100 picks the crossover high-pass and
        /// 200 picks the low-pass. Any other number does nothing.
        /// </summary>
        public void ChangeEQDrawBoardEvent(int eq_Num)
        {
            int maxEqNum = 0;
            // The band count is checked against the project's InMaxEqNum, which is also the EqNum
            // given to the draw board, so eqValue[eq_Num] stays in range.
            maxEqNum = DataCollection.GetProjectInfo("InMaxEqNum");


            if (eq_Num >= 0 && eq_Num < maxEqNum)
            {
                if (EqualizerContent.Content == null) return;
                EqualizerControl eqControlList = EqualizerContent.Content as EqualizerControl;

                eqDrawBoardControl.eqValue[eq_Num].Enable = eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.EnabledSwitch;
                eqDrawBoardControl.eqValue[eq_Num].Type = GetEQTypeDrawValue(eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex);
                eqDrawBoardControl.eqValue[eq_Num].Freq = eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.FreqValue;

                // Type index 5 is Notch in the list the equalizer is loaded with. A positive gain
                // is clamped to 0 in the band's own model before it is drawn, so a gain of 3
                // becomes 0 both in the UI and on the board.
                if (eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.TypeSelectedIndex == 5)
                {
                    if (eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.GainValue > 0)
                        eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.GainValue = 0;
                }

                eqDrawBoardControl.eqValue[eq_Num].Gain = eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.GainValue;
                eqDrawBoardControl.eqValue[eq_Num].QValue = eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.QValue;
                eqDrawBoardControl.eqValue[eq_Num].Slope = (byte)eqControlList.eqAssemblyList[eq_Num].eQAssemblyViewModel.EQAssemblyDataModel.SlopeSelectedIndex;

                eqDrawBoardControl.InvalidateVisual();
            }
            else if (eq_Num == 100)
            {
                if (XoverContent.Content == null) return;
                // The crossover's IIR settings feed the draw board's high-pass entry. FilterType 0
                // is set before the other fields each time.
                IIRControl iIRControlList = (XoverContent.Content as AudioSystem.ControlModel.InXover.InXoverControl).IIRContent.Content as IIRControl;

                eqDrawBoardControl.highPassValue.FilterType = 0;
                eqDrawBoardControl.highPassValue.Enable = iIRControlList.iIRViewModel.IIRDataModel.HPEnableSwitch;
                eqDrawBoardControl.highPassValue.IIRModeType = (byte)iIRControlList.iIRViewModel.IIRDataModel.HPTypeIndex;
                eqDrawBoardControl.highPassValue.IIRFreq = iIRControlList.iIRViewModel.IIRDataModel.HPFreqValue;
                // 0-->6db/oc 1-->12db/oc ...  
                eqDrawBoardControl.highPassValue.IIRSlope = (byte)((iIRControlList.iIRViewModel.IIRDataModel.HPSlopeValue / 6) - 1);
                eqDrawBoardControl.InvalidateVisual();
            }
            else if (eq_Num == 200)
            {
                if (XoverContent.Content == null) return;
                IIRControl iIRControlList = (XoverContent.Content as AudioSystem.ControlModel.InXover.InXoverControl).IIRContent.Content as IIRControl;

                eqDrawBoardControl.lowPassValue.FilterType = 0;
                eqDrawBoardControl.lowPassValue.Enable = iIRControlList.iIRViewModel.IIRDataModel.LPEnableSwitch;
                eqDrawBoardControl.lowPassValue.IIRModeType = (byte)iIRControlList.iIRViewModel.IIRDataModel.LPTypeIndex;
                eqDrawBoardControl.lowPassValue.IIRFreq = iIRControlList.iIRViewModel.IIRDataModel.LPFreqValue;
                // Slope in dB per octave becomes a zero-based step. For example, 12 gives 12/6-1 =
                // 1 and 24 gives 3.
                eqDrawBoardControl.lowPassValue.IIRSlope = (byte)((iIRControlList.iIRViewModel.IIRDataModel.LPSlopeValue / 6) - 1);
                eqDrawBoardControl.InvalidateVisual();
            }
        }
        
        /// <summary>
        /// Turns the EQ type combo index into the draw board's type code. Indexes 1 and 2 swap to 2
        /// and 1, and 3 to 5 become 5 to 7. Index 0 and any unknown index give 0.
        /// </summary>
        public byte GetEQTypeDrawValue(int eqType)
        {
            byte value = 0;
            switch (eqType)
            {
                case 0:
                    value = 0;
                    break;
                case 1:
                    value = 2;
                    break;
                case 2:
                    value = 1;
                    break;
                case 3:
                    value = 5;
                    break;
                case 4:
                    value = 6;
                    break;
                case 5:
                    value = 7;
                    break;
                default:
                    value = 0;
                    break;
            }
            return value;
        }
        #endregion

        #endregion
    }
}
