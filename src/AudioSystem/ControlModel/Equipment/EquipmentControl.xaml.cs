/*
 * A list entry for one device, exposing the device number, address, port and connection state as
 * dependency properties so markup can bind to them. The connect button's click is re-raised as the
 * bubbling ConnectClick routed event with this item as the source. A parent list can therefore
 * handle connections for all items in one place and tell which device was clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace AudioSystem.ControlModel.Equipment
{
    /// <summary>
    /// 设备控件
    /// </summary>
    public partial class EquipmentControl : ListBoxItem
    {
        public EquipmentControl()
        {
            InitializeComponent();

        }

        #region 自定义属性

        //依赖属性
        /// <summary>
        /// 设备号
        /// </summary>
        public static readonly DependencyProperty EquipmentNumberProperty =
            DependencyProperty.Register("EquipmentNumber", typeof(string), typeof(EquipmentControl), new PropertyMetadata(null));

        /// <summary>
        /// The device number, address and port are all strings that default to null, so an unbound
        /// item shows no values.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("自定义属性")
        , System.ComponentModel.Description("设备号")]
        public string EquipmentNumber
        {
            get { return (string)GetValue(EquipmentNumberProperty); }
            set { SetValue(EquipmentNumberProperty, value); }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public static readonly DependencyProperty IPAddressProperty =
            DependencyProperty.Register("IPAddress", typeof(string), typeof(EquipmentControl), new PropertyMetadata(null));

        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("自定义属性")
        , System.ComponentModel.Description("IP Address")]
        public string IPAddress
        {
            get { return (string)GetValue(IPAddressProperty); }
            set { SetValue(IPAddressProperty, value); }
        }

        /// <summary>
        /// 端口
        /// </summary>
        public static readonly DependencyProperty PortProperty =
            DependencyProperty.Register("Port", typeof(string), typeof(EquipmentControl), new PropertyMetadata(null));

        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("自定义属性")
        , System.ComponentModel.Description("Port")]
        public string Port
        {
            get { return (string)GetValue(PortProperty); }
            set { SetValue(PortProperty, value); }
        }

        /// <summary>
        /// 连接状态
        /// </summary>
        public static readonly DependencyProperty IsConnectedProperty =
            DependencyProperty.Register("IsConnected", typeof(bool), typeof(EquipmentControl), new PropertyMetadata(false));

        /// <summary>
        /// IsConnected defaults to false until something sets it.
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("自定义属性")
            , System.ComponentModel.Description("IsConnected")]
        public bool IsConnected
        {
            get { return (bool)GetValue(IsConnectedProperty); }
            set { SetValue(IsConnectedProperty, value); }
        }
        #endregion

        #region 自定义事件
        //声明路由事件
        /// <summary>
        /// 连接按键点击事件
        /// </summary>
        [System.ComponentModel.Browsable(true), System.ComponentModel.Category("自定义事件")
            , System.ComponentModel.Description("ConnectClick值改变")]
        public static readonly RoutedEvent ConnectClickEvent = EventManager.RegisterRoutedEvent(
            "ConnectClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(EquipmentControl));

        /// <summary>
        /// 连接按键
        /// </summary>
        public event RoutedEventHandler ConnectClick
        {
            // The event wraps the registered routed event, so handlers attached on a parent
            // element also receive clicks that bubble up from this item.
            add { AddHandler(ConnectClickEvent, value); }
            remove { RemoveHandler(ConnectClickEvent, value); }
        }
        #endregion

        //订阅单击路由事件
        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            // The new event uses this item as its source rather than the button, so handlers can
            // read the item's number, address and port from it.
            RoutedEventArgs eventConnect = new RoutedEventArgs(ConnectClickEvent, this);
            RaiseEvent(eventConnect);
        }
    }
}
