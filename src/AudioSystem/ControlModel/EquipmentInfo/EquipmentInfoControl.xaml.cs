/*
 * Fills a panel of text blocks from shared static state to describe the current device link.
 * ChangeTextBlock reads ConnectionStatus, the TCP or UDP server client held by
 * CommunicationExamples, and the system state in DataCollection. ChangeEquipmentModelText maps
 * DataCollection.Project_Version to a sample-rate string. Neither method refreshes on its own:
 * each writes a snapshot and must be called again when the connection or project changes. They
 * write different text blocks, so they can be called in either order.
 */
using AudioSystem.Data;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.ConnectionState;
using System;
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.EquipmentInfo
{
    /// <summary>
    /// EquipmentInfoControl.xaml 的交互逻辑
    /// </summary>
    public partial class EquipmentInfoControl : UserControl
    {
        public EquipmentInfoControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 更改控件TextBlock内容
        /// </summary>
        public void ChangeTextBlock()
        {
            // When connected, the link text, and the mode text for TCP, come from resource keys
            // through SetResourceReference, so they follow later changes to that resource; the
            // literal mode texts set in the other branches stay fixed.
            if (ConnectionStatus.ConnectionStateFlag)
            {
                //Link
                txtLink.SetResourceReference(TextBlock.TextProperty, "btnConnect");
                
                //Mode :网口
                if (ConnectionStatus.ConnectionMode == (int)ConnectionMode.TCP)
                {
                    txtMode.SetResourceReference(TextBlock.TextProperty, "radioNetwork");
                    // socketClientItem must contain a colon, in the form address:port; only the
                    // part before the first colon is displayed, so for A:P the text block shows A.
                    int index = CommunicationExamples.tcpServer.socketClientItem.IndexOf(':');
                    string address = CommunicationExamples.tcpServer.socketClientItem.Substring(0, index);
                    string port = CommunicationExamples.tcpServer.socketClientItem.Substring(index + 1, CommunicationExamples.tcpServer.socketClientItem.Length - 1 - index);
                    txtIp.Text = address;
                }
                else if (ConnectionStatus.ConnectionMode == (int)ConnectionMode.USB)
                {
                    txtMode.Text = "USB";
                    txtIp.Text = "Null";
                }
                else if (ConnectionStatus.ConnectionMode == (int)ConnectionMode.RS485)
                {
                    txtMode.Text = "RS485";
                    txtIp.Text = "Null";
                }
                else//(UDP)
                {
                    // Any connection mode other than TCP, USB or RS485 lands here and reads the
                    // UDP server's client text, split at the first colon the same way as the TCP
                    // branch.
                    txtMode.Text = "NetWork";
                    int index = CommunicationExamples.udpServer.socketClientItem.IndexOf(':');
                    string address = CommunicationExamples.udpServer.socketClientItem.Substring(0, index);
                    string port = CommunicationExamples.udpServer.socketClientItem.Substring(index + 1, CommunicationExamples.udpServer.socketClientItem.Length - 1 - index);
                    txtIp.Text = address;
                }

                //DeviceID
                txtDeviceID.Text = AudioSystem.Data.DataCollection.GetInstance().systemSate.device_Number.ToString();
                //UserGroup
                int groupNumber = AudioSystem.Data.DataCollection.GetInstance().systemSate.user_ID + 1;
                // user_ID is shown one-based, so a stored 0 displays as 1.
                txtUserGroup.Text = (AudioSystem.Data.DataCollection.GetInstance().systemSate.user_ID + 1).ToString();
            }
            else
            {
                //Link
                txtLink.SetResourceReference(TextBlock.TextProperty, "btnDisconnect");
                //Mode
                txtMode.Text = "Null";
                //Ip
                txtIp.Text = "0.0.0.0";
                //DeviceID
                txtDeviceID.Text = "00";
                //UserGroup
                txtUserGroup.Text = "01";
            }
        }

        /// <summary>
        /// Shows the sample rate tied to the current Project_Version as plain text; when the
        /// version matches none of the listed models, txtModel keeps whatever text it had before.
        /// </summary>
        public void ChangeEquipmentModelText()
        {
            if (DataCollection.Project_Version == (int)Project_Model.Model1)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model2)
                txtModel.Text = "48000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model3)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model4)
                txtModel.Text = "192000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model5)
                txtModel.Text = "192000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model6)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model7)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model8)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model9)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model10)
                txtModel.Text = "96000";
            else if (DataCollection.Project_Version == (int)Project_Model.Model11)
                txtModel.Text = "96000";
        }
    }
}
