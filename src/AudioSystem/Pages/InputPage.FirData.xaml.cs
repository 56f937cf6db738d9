/*
 * Loads the selected channel's FIR settings into the FIR control nested inside the crossover
 * control, then refreshes its type, enable state and response drawing. Reads go through
 * handleFIRData with module 49 and numeric data IDs 43 to 49, and bound assignments are made while
 * their commands are disabled. For project versions 7 and 10 only, the chosen order index is also
 * written into the auto-FIR table in StructUserData as an order of 256 or 512.
 */
using AudioSystem.ControlModel.FIR;
using AudioSystem.ControlModel.InXover;
using AudioSystem.Data;
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using Newtonsoft.Json;
using WPFUserControls;
using static AudioSystem.Pages.InputPage;
using System.Windows;
using System.Windows.Controls;
using System.Resources;
namespace AudioSystem.Pages
{
    public partial class InputPage : Page
    {
        public void ChangeFIRData()
        {
            User_State user_Control_State = new User_State(DataCollection.GetInstance().systemSate);

            // Returns only when the channel type is not Input and selectIndex is not 8. With
            // selectIndex 8 the method runs for any channel type.
            if(user_Control_State.channel_Type != MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Input && selectIndex != 8)
                return;


            if (XoverContent.Content == null)
                return;

            // The FIR control sits inside the crossover control's FIRContent, so both content
            // hosts are dereferenced here.
            FIRControl fIRControl = (XoverContent.Content as InXoverControl).FIRContent.Content as FIRControl;

            user_Control_State.readAndWrite_Type = MyCommonFiles.MyModelClass.MyEnumClass.ReadAndWrite_Type.read;
            // Module and data IDs are given as numbers rather than enum members. Each unboxing
            // cast below must match the boxed type returned for that ID.
            user_Control_State.module_ID = 49;
            user_Control_State.data_ID = 44;
            // Each read passes null as the second Data_handle argument.
            int firid = (int)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);
            user_Control_State.data_ID = 45;
            int windowType = (int)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);
            user_Control_State.data_ID = 46;
            double hPFreq = (double)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);
            user_Control_State.data_ID = 47;
            double lPFreq = (double)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);
            user_Control_State.data_ID = 48;
            double relativeLevel = (double)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);
            user_Control_State.data_ID = 49;
            int fOrder = (int)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);
            user_Control_State.data_ID = 43;
            bool enableSwitch = (bool)DataCollection.GetInstance().handleFIRData.Data_handle(user_Control_State, null);

            // FirType is set directly. The frequencies, attenuation, order and window type are
            // each assigned while their command is disabled.
            fIRControl.fIRViewModel.FIRDataModel.FirType = firid;
            fIRControl.fIRViewModel.LPFreqValueChange.CanExecuteFunc = (o) => false;
            fIRControl.fIRViewModel.FIRDataModel.LPFreqValue = lPFreq;
            fIRControl.fIRViewModel.LPFreqValueChange.CanExecuteFunc = (o) => true;
            fIRControl.fIRViewModel.HPFreqValueChange.CanExecuteFunc = (o) => false;
            fIRControl.fIRViewModel.FIRDataModel.HPFreqValue = hPFreq;
            fIRControl.fIRViewModel.HPFreqValueChange.CanExecuteFunc = (o) => true;
            fIRControl.fIRViewModel.AttenuationValueChange.CanExecuteFunc = (o) => false;
            fIRControl.fIRViewModel.FIRDataModel.AttenuationValue = relativeLevel;
            fIRControl.fIRViewModel.AttenuationValueChange.CanExecuteFunc = (o) => true;
            fIRControl.fIRViewModel.OrderComboBoxSelectChange.CanExecuteFunc = (o) => false;
            fIRControl.fIRViewModel.FIRDataModel.OrderSelectedIndex = fOrder;
            fIRControl.fIRViewModel.OrderComboBoxSelectChange.CanExecuteFunc = (o) => true;
            fIRControl.fIRViewModel.WindowTypeComboBoxSelectChange.CanExecuteFunc = (o) => false;
            fIRControl.fIRViewModel.FIRDataModel.WindowTypeSelectedIndex = windowType;
            fIRControl.fIRViewModel.WindowTypeComboBoxSelectChange.CanExecuteFunc = (o) => true;
            fIRControl.fIRViewModel.FIRDataModel.EnableSwitch = enableSwitch;

            // All three refreshes run after every FIR model field is set.
            fIRControl.ChangeFirTypeEvent();
            fIRControl.ChangeEnableEvent();
            fIRControl.ChangeFIRDrawEvent();

            // Versions 0, 1, 2, 5, 6, 8 and 9 stop here. Any version not listed also reaches the
            // end with no further work, so only 7 and 10 update the auto-FIR table.
            if (DataCollection.Project_Version == 0)
            {
                return;
            }
            else if (DataCollection.Project_Version == 1)
            {
                return;
            }
            else if (DataCollection.Project_Version == 2)
            {
                return;
            }
            else if (DataCollection.Project_Version == 5)
            {
                return;
            }
            else if (DataCollection.Project_Version == 6)
            {
                return;
            }
            else if (DataCollection.Project_Version == 7)
            {
                // Order index 0 stores 256, and any other index stores 512. The entry is chosen by
                // the channel's channel_ID.
                if (fOrder == 0)
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_Control_State.channel_ID].FirOrder = 256;
                else
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_Control_State.channel_ID].FirOrder = 512;
                
            }
            else if (DataCollection.Project_Version == 8)
            {
                return;
            }
            else if (DataCollection.Project_Version == 9)
            {
                return;
            }
            else if (DataCollection.Project_Version == 10)
            {
                // Same mapping as version 7: index 0 gives 256, and anything else gives 512.
                if (fOrder == 0)
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_Control_State.channel_ID].FirOrder = 256;
                else
                    StructUserData.stAutoFirData.stOutAutoFIRParam[(int)user_Control_State.channel_ID].FirOrder = 512;
            }

        }
            
    }
}
