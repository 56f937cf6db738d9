/*
 * Imports a JSON parameter file chosen by the user into the output channel selected in the shared
 * system state. After the file dialog and the IsValidJson check, the handler requires the
 * fileMagic and fileVer keys and an output channel type. It then handles each optional key on its
 * own. The delay, polar and gain values are written through handleBaseData under a module and data
 * ID pair and pushed to their views. The iir key is handed to the equalizer import, and fir
 * coefficients are copied into an array sized by taps and passed to the FIR import.
 */
using AudioSystem.ControlModel.Delayed;
using AudioSystem.Data;
using AudioSystem.FrameAction.Action;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyCommunication;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Path = System.IO.Path;

namespace AudioSystem.Pages
{
    /// <summary>
    /// OutputPage.xaml 的交互逻辑
    /// </summary>
    public partial class OutputPage : Page
    {
        /// <summary>
        /// Returns without changing anything on a cancelled dialog, on a file that fails
        /// IsValidJson (after showing an error tip), on a missing fileMagic or fileVer key, or when
        /// the selected channel is not an output channel.
        /// </summary>
        private void btnImportVos_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = Window.GetWindow(this) as MainWindow;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;//该值确定是否可以选择多个文件
            dialog.InitialDirectory = @"C:\Users\user\Desktop";//默认路径
            dialog.Title = "请选择要打开的传递函数文件";
            // Both extensions are offered, but a file of either kind must pass the JSON checks
            // below to be imported.
            dialog.Filter = "AutoEQ AFR参数 (*.afr)|*.afr|AutoEQ TXT参数 (*.txt)|*.txt";
            _ = dialog.ShowDialog();
            string fileName = dialog.FileName;

            int RetIndex = 0;
            int EQCount = 0;
            int offset = 0;

            double[,] data = new double[31, 10];
            double[] FirCoefsData = null;
            var filterOption = new RecEQ[31];


            bool isDelay = false;
            bool isVolume = false;
            bool isDraw = false;
            bool isVolumePhase = false;
            bool isPEQ = false;

            // The dialog result is discarded; a cancelled dialog leaves FileName as an empty
            // string, which this check treats as a cancel.
            if (fileName == "")
            {
                return;
            }
            else
            {
                string[] lines = File.ReadAllLines(fileName);
                if (!IsValidJson(fileName))
                {
                    TipWindow tipWindow = new TipWindow("FileError")
                    {
                        Owner = mainWindow,
                        WindowStartupLocation = WindowStartupLocation.Manual
                    };
                    // Centres the tip horizontally over the main window, 160 units below its top;
                    // borderScreen is shown only while the modal tip is open.
                    tipWindow.Left = mainWindow.Left + (mainWindow.ActualWidth / 2) - (tipWindow.Width / 2);
                    tipWindow.Top = mainWindow.Top + 160;
                    mainWindow.borderScreen.Visibility = Visibility.Visible;
                    _ = tipWindow.ShowDialog();
                    mainWindow.borderScreen.Visibility = Visibility.Hidden;
                    return;
                }
                else
                {
                    string jsonString = File.ReadAllText(fileName);
                    JObject jsonObject = JObject.Parse(jsonString);
                    double Delay = 0;
                    double Gain = 0;
                    bool Polarity = true;
                    //获取文件种类
                    var jsonMagic = jsonObject["fileMagic"];
                    // Only the presence of fileMagic and fileVer is checked, not their values; a
                    // file lacking either is ignored without any message.
                    if (jsonMagic == null)
                    {
                        return;
                    }
                    var jsonVer = jsonObject["fileVer"];
                    if (jsonVer == null)
                    {
                        return;
                    }
                    // One User_State is reused for every write below, so each block sets
                    // readAndWrite_Type, module_ID and data_ID itself before calling Data_handle.
                    User_State user_State = new User_State(DataCollection.GetInstance().systemSate);
                    if (user_State.channel_Type != Channel_Type.Output)
                    {
                        return;
                    }

                    //延时
                    var jsonDelaye = jsonObject["delay"];
                    if (jsonDelaye != null)
                    {
                        Delay = (double)jsonObject["delay"];
                        isDelay = true;
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 3;
                        user_State.data_ID = 3;
                        DataCollection.GetInstance().handleBaseData.Data_handle(user_State, Delay);

                        // Lazily creates the delay control, as LoadPageWindow does for selectIndex
                        // 0, before ChangeDelayData and DelaySendValue run.
                        if (delayedContent.Content == null)
                        {
                            DelayedControl delayedControl = new DelayedControl("In", 1200, 0, 100, -100);
                            delayedContent.Content = delayedControl;

                            delayedControl.delayedViewModel.SendValueAction = DelaySendValue;
                        }
                        ChangeDelayData();
                        DelaySendValue();
                    }


                    //相位
                    var jsonPolarity = jsonObject["polar"];
                    if (jsonPolarity != null)
                    {
                        Polarity = (bool)jsonObject["polar"];
                        isVolumePhase = true;
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 2;
                        user_State.data_ID = 2;
                        DataCollection.GetInstance().handleBaseData.Data_handle(user_State, Polarity);
                        ChangeVolumeData();
                        VolumeSendValue("Phase");
                    }


                    //增益
                    var jsonGain = jsonObject["gain"];
                    if (jsonGain != null)
                    {
                        Gain = (double)jsonObject["gain"];
                        isVolume = true;
                        user_State.readAndWrite_Type = ReadAndWrite_Type.Write;
                        user_State.module_ID = 1;
                        user_State.data_ID = 1;
                        DataCollection.GetInstance().handleBaseData.Data_handle(user_State, Gain);
                        ChangeVolumeData();
                        VolumeSendValue("Volume");
                    }
                    //iir
                    var jsoniirs = jsonObject["iir"];
                    if (jsoniirs != null)
                    {
                        JArray iirs = (JArray)jsonObject["iir"];
                        // The equalizer import is given the file path rather than the parsed iir
                        // array.
                        EqualizerImportRewEvent(fileName);
                    }

                    //fir
                    var jsonFirs = jsonObject["fir"];
                    // Both fir and its b array must be present; rate and taps are optional and
                    // stay 0 when absent.
                    if (jsonFirs != null && jsonFirs["b"] != null)
                    {
                        JObject firs = (JObject)jsonObject["fir"];
                        double fRate = 0;
                        int taps = 0;
                        if (firs["rate"] != null)
                            fRate = (double)firs["rate"];
                        if (firs["taps"] != null)
                            taps = (int)firs["taps"];
                        JArray arr = (JArray)firs["b"];
                        // Coefficients are copied only up to taps. Extra values are counted in
                        // offset but dropped, and a shorter b leaves trailing zeros. For example,
                        // taps 4 with six values keeps the first four, and offset ends at 6. A
                        // missing or zero taps leaves FirCoefsData null.
                        if (taps > 0)
                            FirCoefsData = new double[taps];
                        offset = 0;
                        foreach (var val in arr.Values<double>())
                        {
                            if (FirCoefsData != null && offset < FirCoefsData.Length)
                                FirCoefsData[offset] = val;
                            offset++;
                        }
                        // Receives the possibly null array together with the declared tap count.
                        FIR_Imort_coefs(FirCoefsData, taps);
                    }
                }
            }

        }

        /// <summary>
        /// Per-band filter record holding type, frequency, gain, Q value and slope; the import
        /// handler allocates 31 of them.
        /// </summary>
        private struct RecEQ
        {
            public int type;
            public double freq;
            public double gain;
            public double qval;
            public int slope;
        }

        private struct recXover
        {
            public double freq;
            public int slope;
            public int type;
        }
    }
}
