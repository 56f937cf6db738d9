// Stand-in for the audio processor (the device itself is not rebuilt): it listens on all local addresses and
// answers the client's frames over UDP and TCP (a search at the address it carries), from its own memory of
// one model's parameter group (StructUserData as bytes), FIR coefficients, user-program names and lock.
// Frames are built and parsed with the client's own MyCommonFiles.MyCommunication.MyMessageQueue.FrameFormat;
// every frame it gets is kept in Received.
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Device
{
    public class DeviceStandIn : IDisposable
    {
        public const int FirBlock = 2048;

        public byte Model;
        public string Name;
        public byte DeviceNumber = 1;
        public byte[] UserData;
        public byte[] FactoryData; // the parameter group as it stood at Start
        public byte[][] FirCoefs;
        public int InFirChannels;
        public byte[] UserNames = new byte[30 * 25];
        public bool Locked;
        public string LockKey = "2022";
        public byte Language;
        public float[] Levels;
        public byte[] Leds;
        public int FirmwareBytes;
        public readonly Dictionary<int, byte[]> Programs = new Dictionary<int, byte[]>();
        public readonly ConcurrentQueue<KeyValuePair<User_State, byte[]>> Received = new ConcurrentQueue<KeyValuePair<User_State, byte[]>>();

        private Socket udp;

        /// <param name="model">model byte (buffer[4] of every reply)</param>
        /// <param name="userDataSize">marshalled size of the model's StructUserData</param>
        public DeviceStandIn(byte model, string name, int userDataSize, int inFir, int outFir, int meters)
        {
            Model = model;
            Name = name;
            UserData = new byte[userDataSize];
            InFirChannels = inFir;
            FirCoefs = Enumerable.Range(0, inFir + outFir).Select(_ => new byte[FirBlock]).ToArray();
            Levels = Enumerable.Range(0, meters).Select(i => -60f + i).ToArray();
            Leds = new byte[meters];
            for (int i = 0; i < 30; i++)
                Encoding.ASCII.GetBytes("User" + i).CopyTo(UserNames, i * 25);
        }

        public int Port => ((IPEndPoint)udp.LocalEndPoint).Port;

        /// <summary>Listens on all local addresses at port (UDP; 0 = any free port).</summary>
        public void Start(int port)
        {
            udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            udp.Bind(new IPEndPoint(IPAddress.Any, port));
            FactoryData = (byte[])UserData.Clone();
            new Thread(UdpLoop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            udp?.Close();
        }

        private void UdpLoop()
        {
            byte[] buffer = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int count;
                try { count = udp.ReceiveFrom(buffer, ref from); }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset) { continue; }
                catch (Exception) { return; }
                byte[] frame = buffer.Take(count).ToArray();
                IPEndPoint carried = Carried(frame);
                // a search whose payload names another port than the sender's: the client waits on TCP there
                if (carried != null && carried.Port != ((IPEndPoint)from).Port)
                {
                    Socket tcp = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    tcp.Connect(carried);
                    new Thread(TcpLoop) { IsBackground = true }.Start(tcp);
                    tcp.Send(Answer(frame));
                    continue;
                }
                // a UDP search: the reply goes to the address it carries
                from = carried ?? from;
                byte[] reply = Answer(frame);
                if (reply != null)
                    udp.SendTo(reply, from);
            }
        }

        private void TcpLoop(object state)
        {
            Socket tcp = (Socket)state;
            List<byte> stream = new List<byte>();
            byte[] buffer = new byte[8192];
            while (true)
            {
                int count;
                try { count = tcp.Receive(buffer); }
                catch (Exception) { count = 0; }
                if (count <= 0) { tcp.Close(); return; }
                stream.AddRange(buffer.Take(count));
                foreach (byte[] frame in FrameFormat.TakeFrames(stream))
                {
                    byte[] reply = Answer(frame);
                    if (reply != null)
                        tcp.Send(reply);
                }
            }
        }

        /// <summary>The client's address (ip, port) that a search frame carries; null for other frames.</summary>
        private static IPEndPoint Carried(byte[] frame)
        {
            User_State st = FrameFormat.Parse(frame);
            if (st == null || st.dataFrame_Type != DataFrame_Type.DEVICEID_SEARCH || frame[11] + frame[12] * 256 != 6)
                return null;
            return new IPEndPoint(new IPAddress(frame.Skip(FrameFormat.HeaderLength).Take(4).ToArray()), frame[17] * 256 + frame[18]);
        }

        /// <summary>This machine's address on the way to the client (the search reply reports it).</summary>
        private static IPAddress AddressTowards(IPEndPoint client)
        {
            if (client == null)
                return IPAddress.Loopback;
            using (Socket probe = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                probe.Connect(client);
                return ((IPEndPoint)probe.LocalEndPoint).Address;
            }
        }

        /// <summary>The reply to one frame (null: none).</summary>
        public byte[] Answer(byte[] frame)
        {
            User_State st = FrameFormat.Parse(frame);
            if (st == null)
                return null;
            byte[] data = frame.Skip(FrameFormat.HeaderLength).Take(frame[11] + frame[12] * 256).ToArray();
            Received.Enqueue(new KeyValuePair<User_State, byte[]>(st, data));
            byte[] reply = null;
            int fir = (st.channel_Type == Channel_Type.Input ? 0 : InFirChannels) + st.channel_ID;
            switch ((int)st.dataFrame_Type)
            {
                case (int)DataFrame_Type.HandShake:
                    reply = Levels.SelectMany(BitConverter.GetBytes).Concat(Leds).ToArray();
                    break;
                case (int)DataFrame_Type.DEVICEID_SEARCH:
                    st.device_Number = DeviceNumber;
                    st.channel_Type = Channel_Type.App_Type;
                    reply = AddressTowards(Carried(frame)).GetAddressBytes().Concat(Encoding.ASCII.GetBytes(Name)).ToArray();
                    break;
                case (int)DataFrame_Type.GROUP_READ:
                    reply = UserData;
                    break;
                case (int)DataFrame_Type.IMPORT:
                    Array.Copy(data, UserData, Math.Min(data.Length, UserData.Length));
                    break;
                case (int)DataFrame_Type.FIR_READ:
                    if (fir >= FirCoefs.Length)
                        return null;
                    reply = FirCoefs[fir];
                    break;
                case (int)DataFrame_Type.IMPORT_FIR_COEFS:
                    if (fir < FirCoefs.Length)
                        Array.Copy(data, FirCoefs[fir], Math.Min(data.Length, FirBlock));
                    break;
                case (int)DataFrame_Type.LOCK_READ:
                    st.channel_ID = Language;
                    reply = new[] { (byte)(Locked ? 1 : 0) }.Concat(Encoding.ASCII.GetBytes(LockKey)).ToArray();
                    break;
                case (int)DataFrame_Type.Set_PassWord:
                    Locked = data[0] != 0;
                    LockKey = Encoding.ASCII.GetString(data, 1, 4);
                    break;
                case (int)DataFrame_Type.Clear_PassWord:
                    Locked = false;
                    break;
                case (int)DataFrame_Type.SetDataRestore:
                case (int)FrameTypeEnum.RestoreFactory:
                    UserData = (byte[])FactoryData.Clone();
                    reply = UserData;
                    break;
                case (int)FrameTypeEnum.DeviceProgramSave:
                    Programs[st.user_ID] = (byte[])UserData.Clone();
                    break;
                case (int)FrameTypeEnum.DeviceProgramRead:
                    if (Programs.TryGetValue(st.user_ID, out byte[] program))
                        UserData = (byte[])program.Clone();
                    reply = UserData;
                    break;
                case (int)FrameTypeEnum.GetChannelNameDataFrame:
                    reply = UserNames;
                    break;
                case (int)FrameTypeEnum.SetChannelNameDataFrame:
                    if (st.user_ID < 30)
                        Array.Copy(data, 0, UserNames, st.user_ID * 25, Math.Min(data.Length, 25));
                    break;
                case (int)DataFrame_Type.UpdataBuffer:
                    FirmwareBytes += data.Length;
                    break;
                // module write, channel copy, channel name, EQ bypass/reset, auto EQ/FIR, firmware reset/ready/erase/end:
                // kept in Received and acknowledged
            }
            return FrameFormat.Build(reply, st, Model);
        }
    }
}
