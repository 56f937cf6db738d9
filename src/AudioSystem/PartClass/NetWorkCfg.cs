/*
 * Runs a UDP broadcast exchange for configuring network modules: search, then get, then set, each
 * sent to port 50000. Each command is gated by the reply state left by the previous step.
 * send_search_flag records which reply is awaited and recv_is_ok records which reply was accepted.
 * recv_dev_data parses a reply, signals waitEvent and, when the flag field matches, keeps the
 * received command as the next one to send.
 */
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyMethods;
using System;
using System.Threading;

namespace AudioSystem.PartClass
{
    public class NetWorkCfg
    {
        /// <summary>
        /// AutoResetEvent: each Set releases one waiter and then resets itself, so at most one
        /// pending reply is remembered.
        /// </summary>
        public static EventWaitHandle waitEvent = new AutoResetEvent(false);
        /// <summary>
        /// 1 means search sent, 2 means get sent, and 0 means no reply is awaited. recv_dev_data
        /// parses replies only while it is 1 or 2.
        /// </summary>
        public static byte send_search_flag=0;
        /// <summary>
        /// Set to 1 after a valid search reply and 2 after a valid get reply; it gates send_get_cmd
        /// and send_set_cmd.
        /// </summary>
        public static byte recv_is_ok = 0;
        /// <summary>
        /// Template for outgoing commands. A matching reply replaces it, so get and set reuse the
        /// fields the module reported.
        /// </summary>
        private static NetCmd send_net_cmd;
        private static NetCmd recv_net_cmd;

        private static NetWorkCfg netcfg;

        public static NetWorkCfg GetInstance()
        {
            if (netcfg == null)
            {
                lock (netcfg_Lock)
                {
                    //双if加lock，减少不必要的Lock
                    if (netcfg == null)
                    {
                        netcfg = new NetWorkCfg();
                    }
                }
            }
            return netcfg;
        }
        private static object netcfg_Lock = new object();//加锁所用到的Object

        #region 自定义网络配置协议
        UInt16 MAX_DEVICE_CNT = 2000;
         byte NET_MODULE_DATA_LENGTH = 255;
       
         UInt16 MODULE_DEFAULT_CONFIG_PORT = 50000;
         UInt16 LOCAL_PORT = 60000;
        byte NET_MODULE_CMD_SET = 0x01;
        byte NET_MODULE_CMD_GET = 0x02;
        byte NET_MODULE_CMD_RESET = 0x03;
        byte NET_MODULE_CMD_SEARCH = 0x04;
        byte NET_MODULE_ACK_SET = 0x81;
        byte NET_MODULE_ACK_GET = 0x82;
        byte NET_MODULE_ACK_RESEST = 0x83;
        byte NET_MODULE_ACK_SEARCH = 0x84;

        #endregion

        public string CH9120_CFG_FLAG = ("CH9120_CFG_FLAG");
        public NetWorkCfg()
        {
        }

      

        private void send_search_cmd() {
            bool _bResult = false;
            send_net_cmd.flag = SerializationTool.StructToBytes(CH9120_CFG_FLAG);
            send_net_cmd.cmd = NET_MODULE_CMD_SEARCH;
            // The broadcast destination port is set on the shared UDP server before every command.
            CommunicationExamples.udpServer.BroadcastPort = MODULE_DEFAULT_CONFIG_PORT;
            byte[] sendData = SerializationTool.StructToBytes(send_net_cmd);

            _bResult = CommunicationExamples.udpServer.Broadcast(sendData);

            send_search_flag = 1;

        }
        private void send_get_cmd()
        {
            bool _bResult = false;
            // A get is sent only after a search reply was accepted; otherwise nothing is sent.
            if (recv_is_ok == 1)
            {
                send_net_cmd.flag = SerializationTool.StructToBytes(CH9120_CFG_FLAG);
                send_net_cmd.cmd = NET_MODULE_CMD_GET;
                CommunicationExamples.udpServer.BroadcastPort = MODULE_DEFAULT_CONFIG_PORT;
                byte[] sendData = SerializationTool.StructToBytes(send_net_cmd);

                _bResult = CommunicationExamples.udpServer.Broadcast(sendData);

                send_search_flag = 2;
            }
        }
        private void send_set_cmd()
        {
            if (recv_is_ok == 2)
            {
                bool _bResult = false;
                send_net_cmd.flag = SerializationTool.StructToBytes(CH9120_CFG_FLAG);
                send_net_cmd.cmd = NET_MODULE_CMD_SET;
                CommunicationExamples.udpServer.BroadcastPort = MODULE_DEFAULT_CONFIG_PORT;
                byte[] sendData = SerializationTool.StructToBytes(send_net_cmd);

                _bResult = CommunicationExamples.udpServer.Broadcast(sendData);

                // With the flag back at 0, recv_dev_data ignores any reply to the set command.
                send_search_flag = 0;
            }
        }

        private void recv_dev_data(byte[] buf)
        {
            if (send_search_flag==1)
            {
                // waitEvent is set and the flag cleared even when the reply's flag does not match,
                // so any reply wakes a waiter. Only a matching flag advances recv_is_ok.
                recv_net_cmd = (NetCmd)SerializationTool.BytesToStruct(buf, typeof(NetCmd));
                String flag = (String)SerializationTool.BytesToStruct(recv_net_cmd.flag, typeof(String));
                waitEvent.Set();
                send_search_flag = 0;
                if (flag == CH9120_CFG_FLAG)
                {
                    send_net_cmd = recv_net_cmd;
                    recv_is_ok = 1;

                }
         

            }else if (send_search_flag == 2)
            {
                recv_net_cmd = (NetCmd)SerializationTool.BytesToStruct(buf, typeof(NetCmd));
                String flag = (String)SerializationTool.BytesToStruct(recv_net_cmd.flag, typeof(String));
                waitEvent.Set();
                send_search_flag = 0;
                if (flag == CH9120_CFG_FLAG)
                {
                    send_net_cmd = recv_net_cmd;
                    recv_is_ok = 2;

                }
            }

        }


    }
}
