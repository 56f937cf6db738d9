namespace MyCommonFiles.MyCommunication.CommunicationExample
{
    /// <summary>
    /// 各通讯方式的实例，以及当前使用的通讯方式 communicationInterface（发送线程经它发帧）
    /// </summary>
    public class CommunicationExamples
    {
        public static TcpServer tcpServer;
        public static UdpServer udpServer;
        public static UartPort uart;
        public static HidProc hidProc;

        public static CommunicationInterface communicationInterface;

        /// <summary>
        /// 创建某通讯方式："TCP"、"UDP"、"Uart"、"USB"
        /// </summary>
        public void InitCommunicationExample(string mode)
        {
            switch (mode)
            {
                case "TCP":
                    if (tcpServer == null) tcpServer = new TcpServer();
                    break;
                case "UDP":
                    if (udpServer == null) udpServer = new UdpServer();
                    break;
                case "Uart":
                    if (uart == null) uart = new UartPort();
                    break;
                case "USB":
                    if (hidProc == null) hidProc = new HidProc();
                    break;
            }
        }

        /// <summary>
        /// 选定当前通讯方式
        /// </summary>
        public void SetCommunicationMode(string mode)
        {
            switch (mode)
            {
                case "TCP":
                    communicationInterface = tcpServer;
                    break;
                case "UDP":
                    communicationInterface = udpServer;
                    break;
                case "Uart":
                    communicationInterface = uart;
                    break;
                case "USB":
                    communicationInterface = hidProc;
                    break;
            }
        }
    }
}
