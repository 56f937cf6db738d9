/*
 * Code-behind for the system page. On construction, it fills eight named content hosts from its
 * XAML with fresh management controls: user program, equipment info, channel replication, language
 * switching, recovery, password modification, firmware update and central control order. Each page
 * instance creates its own set of these control objects.
 */
using AudioSystem.ControlModel.CentralControlOrder;
using AudioSystem.ControlModel.ChannelReplication;
using AudioSystem.ControlModel.EquipmentInfo;
using AudioSystem.ControlModel.FirmwareUpdate;
using AudioSystem.ControlModel.LanguageSwitching;
using AudioSystem.ControlModel.PasswordModification;
using AudioSystem.ControlModel.Recovery;
using AudioSystem.ControlModel.UserProgram;
using AudioSystem.Data;
using AudioSystem.FrameAction.Action;
using AudioSystem.Windows;
using Microsoft.Win32;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyMethods;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace AudioSystem.Pages
{
    /// <summary>
    /// SystemPage.xaml 的交互逻辑
    /// </summary>
    public partial class SystemPage : Page
    {
        public SystemPage()
        {
            // InitializeComponent must run first: it builds the XAML tree and assigns the named
            // elements, such as userProgramContent, that LoadPageControl writes to; before this
            // call those fields are still null.
            InitializeComponent();
            LoadPageControl();
        }
        /// <summary>
        /// Each control is created here and set as the Content of its host, so the host shows that
        /// control; assigning a new Content replaces whatever the host held before.
        /// </summary>
        private void LoadPageControl()//加载页面控件
        {
            UserProgramControl userProgramControl = new UserProgramControl();
            userProgramContent.Content = userProgramControl;

            EquipmentInfoControl equipmentInfoControl = new EquipmentInfoControl();
            EquipmentInfoContent.Content = equipmentInfoControl;

            ChannelReplicationControl channelReplicationControl = new ChannelReplicationControl();
            ChanelReplicationContent.Content = channelReplicationControl;

            LanguageSwitchingControl languageSwitchingControl = new LanguageSwitchingControl();
            LanguageSwitchingContent.Content = languageSwitchingControl;

            RecoveryControl recoveryControl = new RecoveryControl();
            RecoveryContent.Content = recoveryControl;

            //密码修改
            PasswordModificationControl passwordModificationControl = new PasswordModificationControl();
            PasswordModificationContent.Content = passwordModificationControl;

            FirmwareUpdataControl firmwareUpdataControl = new FirmwareUpdataControl();
            FirmwareUpdataContent.Content = firmwareUpdataControl;


            CentralControlOrderControl centralControlOrderControl = new CentralControlOrderControl();
            CentralControlOrderContent.Content = centralControlOrderControl;
        }
    }
}
