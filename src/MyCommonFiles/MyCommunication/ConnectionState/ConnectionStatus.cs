namespace MyCommonFiles.MyCommunication.ConnectionState
{
    /// <summary>
    /// 连接状态
    /// </summary>
    public static class ConnectionStatus
    {
        /// <summary>
        /// 已与设备联机（通过握手/身份验证）
        /// </summary>
        public static bool ConnectionStateFlag { get; set; }

        /// <summary>
        /// 连接方式：0 TCP, 1 UDP, 2 串口, 3 USB（= Connection_Mode）
        /// </summary>
        public static int ConnectionMode { get; set; }
    }
}
