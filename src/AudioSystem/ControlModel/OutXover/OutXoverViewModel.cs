/*
 * Records which crossover type the user picked with the two ScreenButtons. Both buttons execute
 * the same ChangeTypeClick command, passing themselves as the parameter. The handler writes the
 * matching enum value into OutXoverDataModel, then raises ChangeTypeAction.
 */
using ProjectHelpFiles.MVVMHelper;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using WPFUserControls.WPFUserControl.UserButton;

namespace AudioSystem.ControlModel.OutXover
{
    public class OutXoverViewModel 
    {
        //Change XoverType 메소드 - 호출 높이
        public Action ChangeTypeAction;

        public OutXoverDataModel OutXoverDataModel { get; set; }

        #region [ Command ]

        public CommandBase ChangeTypeClick { get; set; }
        
        #endregion [ Command ]

        public OutXoverViewModel()
        {
            this.OutXoverDataModel = new OutXoverDataModel();

            #region [ DataBinding ]
            ChangeTypeClick = new CommandBase();
            ChangeTypeClick.ExecuteAction = new Action<object>(ChangeTypeEvent);
            ChangeTypeClick.CanExecuteFunc = o => true;
            #endregion [ DataBinding ]
        }

        public void ChangeTypeEvent(object sender)
        {
            ScreenButton btn = sender as ScreenButton;
            // Strips a three-character prefix, so btnIIR gives IIR and btnFIR gives FIR. Any other
            // name leaves XoverType unchanged, but ChangeTypeAction still fires, and a sender that
            // is not a ScreenButton throws on the Name access.
            string conName = btn.Name.Substring(3, btn.Name.Length - 3);

            switch (conName)
            {
                case "IIR":
                    this.OutXoverDataModel.XoverType = (int)enumCommon.eXoverType.IIR;
                    break;
                case "FIR":
                    this.OutXoverDataModel.XoverType = (int)enumCommon.eXoverType.FIR;
                    break;
            }

            ChangeTypeAction?.Invoke();            
        }
    }
}
