/*
 * Imports a settings file chosen by the user into the input channel. The file must pass
 * IsValidJson and contain "fileMagic" and "fileVer" keys. Each optional top-level key ("delay",
 * "polar", "gain", "iir", "fir") is then written to the shared DataCollection state and pushed to
 * its on-page control. The import stops without a message when the current channel type is not In
 * or volumeControl is null. The two private structs hold equalizer-band and crossover fields.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using AudioSystem.Data;
using AudioSystem.Windows;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;

namespace AudioSystem.Pages
{
    /// <summary>
    /// Interaction logic for Inputpage.xaml
    /// </summary>
    public partial class InputPage : System.Windows.Controls.Page
    {
        /// <summary>
        /// Must be non-null before an import will apply anything; the import checks it after
        /// validating the file and before any write.
        /// </summary>
        ControlModel.Volume.VolumeControl volumeControl;

        private void btnImportVos_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MainWindow mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;

            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Multiselect = false,
                InitialDirectory = "C:\\Users\\jdoe\\Desktop",
                Title = "请选择要打开的传递函数文件",
                Filter = "AutoEQ AFR参数 (*.afr)|*.afr|AutoEQ TXT参数 (*.txt)|*.txt"
            };
            // A cancelled dialog leaves FileName empty, which the next check turns into an early
            // return.
            openFileDialog.ShowDialog();
            string str_Filepath = openFileDialog.FileName; //带路径  
            if (str_Filepath == "") return;
            string[] all_Text = File.ReadAllLines(str_Filepath);

            Newtonsoft.Json.Linq.JArray data;
            Newtonsoft.Json.Linq.JObject root = null;
            int taps = 0;
            double rate = 0.0;

            int filCnt = 0;
            int sectionCnt = 0;
            int coefCnt = 0;
            double[,] vals = new double[31, 10];
            double[] coefs = null;
            RecEQ[] recEQ = new RecEQ[31];
            bool firEnable = false,
                eqEnable = false,
                volumeEnable = false,
                polarEnable = false,
                delayEnable = false;

            // On failure, a modal tip is centred horizontally on the main window, 160 units below
            // its top edge. The window's borderScreen overlay stays visible only while ShowDialog
            // blocks.
            if (IsValidJson(str_Filepath) == false)
            {
                TipWindow tipWindow = new TipWindow("FileError")
                {
                    Owner = mainWindow,
                    WindowStartupLocation = System.Windows.WindowStartupLocation.Manual,
                };
                tipWindow.Left = mainWindow.Left + mainWindow.ActualWidth / 2 - tipWindow.Width / 2;
                tipWindow.Top = mainWindow.Top + 160;
                mainWindow.borderScreen.Visibility = System.Windows.Visibility.Visible;
                tipWindow.ShowDialog();
                mainWindow.borderScreen.Visibility = System.Windows.Visibility.Hidden;
                return;
            }

            string jsonData = System.IO.File.ReadAllText(str_Filepath);
            root = Newtonsoft.Json.Linq.JObject.Parse(jsonData);

            double gain = 0;
            double delay = 0;
            bool polarIdx = true;
            {
                // These early returns happen without any message, unlike the invalid-file case
                // above.
                if (root["fileMagic"] == null) return;
                if (root["fileVer"] == null) return;
                // One User_State is reused for every key below. Each block sets readAndWrite_Type,
                // module_ID and data_ID again before calling Data_handle, so the blocks do not
                // depend on each other's settings.
                User_State userState = new User_State(DataCollection.GetInstance().systemSate);
                if (userState.channel_Type != MyEnumClass.Channel_Type.In)
                    return;
                if (volumeControl == null)
                    return;
                if (root["delay"] != null)
                {
                    delay = (double)root["delay"];
                    delayEnable = true;
                    userState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    userState.module_ID = (int)MyEnumClass.SystemModule_ID.Delayed;
                    userState.data_ID = (int)MyEnumClass.Delayed_Data.Delay;
                    DataCollection.GetInstance().handleBaseData.Data_handle(userState, delay);

                    // The delay control is created on first use, and its SendValueAction is wired
                    // to DelaySendValue, before the stored value is shown and sent.
                    if (delayedContent.Content == null)
                    {
                        var content = new ControlModel.Delayed.DelayedControl("In", 1200, 0, 100, -100);
                        this.delayedContent.Content = content;
                        content.delayedViewModel.SendValueAction = DelaySendValue;
                    }
                    ChangeDelayData();
                    DelaySendValue();

                }

                // Polar is written with the Polar module ID but a data ID from the Volume_Data
                // enum. It then refreshes the volume control and sends the "Phase" value.
                if (root["polar"] != null)
                {
                    polarIdx = (bool)root["polar"];
                    polarEnable = true;
                    userState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    userState.module_ID = (int)MyEnumClass.SystemModule_ID.Polar;
                    userState.data_ID = (int)MyEnumClass.Volume_Data.Polar;
                    DataCollection.GetInstance().handleBaseData.Data_handle(userState, polarIdx);
                    ChangeVolumeData();
                    VolumeSendValue("Phase");
                }
                // Gain is written with the Volume module ID, and the volume control then sends
                // "Volume". Keys are applied in a fixed order: delay, polar, gain, iir, fir.
                if (root["gain"] != null)
                {
                    gain = (double)root["gain"];
                    volumeEnable = true;
                    userState.readAndWrite_Type = MyEnumClass.ReadAndWrite_Type.Write;
                    userState.module_ID = (int)MyEnumClass.SystemModule_ID.Volume;
                    userState.data_ID = (int)MyEnumClass.Volume_Data.Gain;
                    DataCollection.GetInstance().handleBaseData.Data_handle(userState, gain);
                    ChangeVolumeData();
                    VolumeSendValue("Volume");
                }
                if (root["iir"] != null)
                {
                    data = (Newtonsoft.Json.Linq.JArray)root["iir"];
                    // EqualizerImportRewEvent receives the file path, not the parsed "iir" array.
                    EqualizerImportRewEvent(str_Filepath);
                }

                // FIR import needs both a "fir" object and its "b" coefficient array. "rate" and
                // "taps" are optional.
                if (root["fir"] != null && root["fir"]["b"] != null)
                {
                    Newtonsoft.Json.Linq.JObject firObject = (Newtonsoft.Json.Linq.JObject)root["fir"];
                    if (firObject["rate"] != null) rate = (double)firObject["rate"];
                    if (firObject["taps"] != null) taps = (int)firObject["taps"];
                    data = (Newtonsoft.Json.Linq.JArray)firObject["b"];
                    // With no "taps" or taps of 0, coefs stays null. Values are then only counted,
                    // and FIR_Imort_coefs receives null and 0. With taps 4 and b = [0.1, 0.2, 0.3,
                    // 0.4], coefs is filled in order and coefCnt ends at 4.
                    if (taps > 0) coefs = new double[taps];
                    coefCnt = 0;
                    foreach (var d in data.Values<double>())
                    {
                        if (coefs != null)
                            coefs[coefCnt] = d;
                        coefCnt++;
                    }
                    FIR_Imort_coefs(coefs, taps);
                }
            }
        }

        /// <summary>
        /// Holds one equalizer band: filter type, frequency, gain, Q value and slope. The import
        /// allocates an array of 31 of these.
        /// </summary>
        private struct RecEQ
        {
            public int type;
            public double freq;
            public double gain;
            public double qval;
            public int slope;
        };

        /// <summary>
        /// Holds one crossover setting: frequency, slope and filter type.
        /// </summary>
        private struct recXover
        {
            public double freq;
            public int slope;
            public int type;
        };


    }
}
