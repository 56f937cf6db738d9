using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace MyCommonFiles.MyCommunication.CommunicationExample
{
    /// <summary>
    /// 串口（RS485）：以 COM1、19200 波特率与设备通讯
    /// </summary>
    public class UartPort : CommunicationInterface
    {
        public static string PortName = "COM1";
        public static int BaudRate = 19200;

        private SerialPort serialPort;
        private readonly List<byte> stream = new List<byte>();

        public void InitSerialPort()
        {
            serialPort?.Close();
            serialPort = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One);
            serialPort.DataReceived += SerialPort_DataReceived;
        }

        /// <summary>
        /// 打开/关闭串口
        /// </summary>
        public override void SetOpenState(bool state)
        {
            base.SetOpenState(state);
            try
            {
                if (state && serialPort != null && !serialPort.IsOpen)
                    serialPort.Open();
                else if (!state && serialPort != null && serialPort.IsOpen)
                    serialPort.Close();
            }
            catch (Exception)
            {
                openState = false;
            }
        }

        public override bool IsOpen()
        {
            return openState && serialPort != null && serialPort.IsOpen;
        }

        /// <summary>
        /// 串口总线上广播（所有设备都收到）
        /// </summary>
        public bool Broadcast(byte[] frame)
        {
            return Send(frame);
        }

        public override bool Send(byte[] frame)
        {
            if (!IsOpen())
                return false;
            serialPort.Write(frame, 0, frame.Length);
            return true;
        }

        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                byte[] data = new byte[serialPort.BytesToRead];
                int count = serialPort.Read(data, 0, data.Length);
                lock (stream)
                    OnStreamData(stream, data, count, PortName, 0);
            }
            catch (Exception)
            {
                //串口已关闭
            }
        }
    }
}
