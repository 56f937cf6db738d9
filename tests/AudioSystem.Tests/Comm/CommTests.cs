using AudioSystem.Data;
using AudioSystem.Data.StructData;
using AudioSystem.Data.UserData.BaseData;
using AudioSystem.FrameAction.Action;
using AudioSystem.PartClass;
using Device;
using MyCommonFiles.FrameTypeBase;
using MyCommonFiles.MyCommunication.CommunicationExample;
using MyCommonFiles.MyCommunication.ConnectionState;
using MyCommonFiles.MyCommunication.MyMessageQueue;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace AudioSystem.Tests.Comm
{
    /// <summary>
    /// Parallel runs are off because the tests share static queues, wait events and DataCollection.
    /// The collection fixture makes xUnit create one LinkFixture before the first test of the
    /// collection and dispose it after the last.
    /// </summary>
    [CollectionDefinition("Comm", DisableParallelization = true)]
    public class CommCollection : ICollectionFixture<LinkFixture> { }

    /// <summary>
    /// The client joined as MainWindow/DeviceConnectWindow join it (frame chain from the embedded mapper, UDP server,
    /// send/receive threads), on loopback, with a DA0408A stand-in; then found and selected as the connect button does.
    /// </summary>
    public class LinkFixture : IDisposable
    {
        public readonly DeviceStandIn Device = new DeviceStandIn(14, "DA0408A", Marshal.SizeOf<StuDA0408A.StructUserData>(), 4, 8, 12);

        public LinkFixture()
        {
            DataCollection.Project_Version = 0;
            StructUserData.ChangeUserData();
            // The generator object is not kept; the tests later reach the chain through the static
            // FrameTypeSetGenerator.Head. GetManifestResourceStream returns null when no embedded
            // resource has that name.
            new FrameTypeSetGenerator(typeof(ReadGroup).Assembly.GetManifestResourceStream("AudioSystem.FrameAction.FrameMapper.FrameMapper.xml"), "assemblyName");
            Device.Start(0);

            UdpServer.BroadcastAddress = "127.0.0.1";
            CommunicationExamples communication = new CommunicationExamples();
            communication.InitCommunicationExample("UDP");
            // First throws when no loopback interface exists, which fails the fixture and with it
            // every test in the collection.
            string loopback = NetworkInterface.GetAllNetworkInterfaces().First(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback).Name;
            CommunicationExamples.udpServer.StartServer(loopback);
            CommunicationExamples.udpServer.SetOpenState(true);
            ConnectionStatus.ConnectionMode = (int)Connection_Mode.UDP;
            communication.SetCommunicationMode("UDP");
            // The send and receive threads are static, and Thread.Start throws
            // ThreadStateException on a thread that was already started, so each thread is started
            // only while it is not alive.
            if (!SendQueue.thread_send.IsAlive) SendQueue.thread_send.Start();
            if (!ReceiveQueue.thread_Receive.IsAlive) ReceiveQueue.thread_Receive.Start();
        }

        /// <summary>SearchScanning (UDP) of DeviceConnectWindow and FirmwareUpdataControl: broadcasts the search frame.</summary>
        public bool BroadcastSearch()
        {
            UdpServer udp = CommunicationExamples.udpServer;
            // device_Number 0xFF and the fixed module, channel and data ids go out as given;
            // nothing here is taken from systemSate.
            User_State st = new User_State { dataFrame_Type = DataFrame_Type.DEVICEID_SEARCH, version = 1, device_Number = 0xFF, module_ID = 17, channel_ID = 51, data_ID = 85 };
            byte[] ip = udp.UDPSourceIP.Split('.').Select(byte.Parse).Concat(new[] { (byte)(udp.UDPSourcePort >> 8), (byte)udp.UDPSourcePort }).ToArray();
            // The event is reset before the broadcast, so a reply to an earlier search cannot
            // satisfy the wait and a fast reply to this one is not lost.
            ReadDeviceId.waitEvent.Reset();
            udp.BroadcastPort = Device.Port;
            return udp.Broadcast(SendQueue.GetDataFrame(ip, st));
        }

        /// <summary>DeviceConnectWindow.SearchScanning (UDP) + waiting on ReadDeviceId.</summary>
        public bool Search()
        {
            // && skips the wait when Broadcast returns false; otherwise it waits up to 2 s for the
            // device-id reply handler to set the event.
            return BroadcastSearch() && ReadDeviceId.waitEvent.WaitOne(2000);
        }

        /// <summary>Search, then select the found row as the connect button does.</summary>
        public void Connect()
        {
            // Once a device has been selected the search is skipped, so every test after the first
            // reuses that address and device number.
            if (CommunicationExamples.udpServer.socketClientItem != "")
                return;
            // The rows are cleared first so that row 0 is the device this search found.
            // Assert.True throws inside the fixture and so fails the calling test.
            DataCollection.GetInstance().EquipmentInfomationData.Clear();
            Assert.True(Search());
            var row = DataCollection.GetInstance().EquipmentInfomationData[0];
            CommunicationExamples.udpServer.socketClientItem = row.IP + ":" + row.Port;
            // State and SystemFrame read the device number from systemSate, so frames built
            // afterwards address the device that was found.
            DataCollection.GetInstance().systemSate.device_Number = Convert.ToByte(row.DeviceNumber);
        }

        public void Dispose()
        {
            Device.Dispose();
        }
    }

    [Collection("Comm")]
    public class CommTests
    {
        private readonly LinkFixture link;
        private DeviceStandIn Device => link.Device;

        /// <summary>
        /// xUnit builds a new CommTests for each test, so these resets run before every test. The
        /// connection flag starts false, and tests that write through the link set it true
        /// themselves.
        /// </summary>
        public CommTests(LinkFixture link)
        {
            this.link = link;
            ConnectionStatus.ConnectionStateFlag = false;
            DataCollection.Project_Version = 0;
        }

        private static User_State State(DataFrame_Type type)
        {
            // Starts from the shared systemSate, which holds the device number Connect chose, and
            // changes only the frame type.
            return new User_State(DataCollection.GetInstance().systemSate) { dataFrame_Type = type };
        }

        /// <summary>The User_State that MainWindow and the system page build for their system frames.</summary>
        private static User_State SystemFrame(DataFrame_Type type, byte userId)
        {
            System_State system = DataCollection.GetInstance().systemSate;
            // Only version and device number come from the shared state; user_ID is the caller's
            // slot, and every other field keeps its default.
            return new User_State { dataFrame_Type = type, version = system.version, device_Number = system.device_Number, user_ID = userId };
        }

        /// <summary>DeviceConnectWindow.GetLockKeyState: the lock read that fills lockData.</summary>
        private static void ReadLock()
        {
            // The event is reset before sending so that only the reply to this read sets it; the 2
            // s wait fails the test when no lock reply is handled.
            ReadLockState.waitEvent.Reset();
            SendQueue.SendFrame(null, State(DataFrame_Type.LOCK_READ));
            Assert.True(ReadLockState.waitEvent.WaitOne(2000));
        }

        private static bool Eventually(Func<bool> condition)
        {
            // Checks up to 100 times with 20 ms pauses (about 2 s), then returns one last
            // evaluation. A condition that is never true costs 100 sleeps and 101 evaluations. A
            // true result is evaluated again before it is returned, so a condition must give the
            // same answer when read twice.
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(20);
            return condition();
        }

        [Fact]
        public void Search_FindsTheDevice_WithItsModel()
        {
            DataCollection.GetInstance().EquipmentInfomationData.Clear();
            // deviceInfo starts at 0xff, so the final check for 0 proves the reply handler wrote
            // it.
            DataCollection.deviceInfo = 0xff;

            Assert.True(link.Search());

            // Assert.Single also fails when the search yields two rows, such as two replies to one
            // broadcast.
            var row = Assert.Single(DataCollection.GetInstance().EquipmentInfomationData);
            Assert.Equal("DA0408A-", row.MachineModel);
            Assert.Equal(Device.Port.ToString(), row.Port);
            Assert.Equal("APP", row.AppBootMode);
            Assert.Equal(0, DataCollection.deviceInfo);
        }

        [Fact]
        public void HandShake_FillsTheLevels()
        {
            link.Connect();
            // HandShake reads HandShakeTimer.isTimerCheck; its constructor builds a WPF DispatcherTimer, so the test
            // puts an instance in place without running it (ResetCheckTimer then fails on the receive thread, after the levels)
            var timer = (HandShakeTimer)RuntimeHelpers.GetUninitializedObject(typeof(HandShakeTimer));
            timer.isTimerCheck = true;
            // If the private static field handShakeTimer is renamed, GetField returns null and
            // SetValue throws a NullReferenceException.
            typeof(HandShakeTimer).GetField("handShakeTimer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, timer);
            // The level arrays are zeroed so that matching values can only come from this
            // handshake's reply.
            Array.Clear(DataCollection.levelIn);
            Array.Clear(DataCollection.levelOut);
            ConnectionStatus.ConnectionStateFlag = true;

            SendQueue.SendFrame(null, State(DataFrame_Type.HandShake));

            Assert.True(Eventually(() => DataCollection.levelOut[7] == Device.Levels[11]));
            Assert.Equal(Device.Levels.Take(4), DataCollection.levelIn);
        }

        [Fact]
        public void GroupRead_FillsTheCurrentModelsStruct()
        {
            link.Connect();
            StuDA0408A.StructUserData onDevice = new StuDA0408A().structUserData;
            onDevice.stInChParam[2].stBase.gain = 555;
            onDevice.stOutChParam[7].stBase.delay = 77;
            Device.UserData = SerializationTool.StructToBytes(onDevice);

            ReadGroup.waitEvent.Reset();
            SendQueue.SendFrame(null, State(DataFrame_Type.GROUP_READ));

            Assert.True(ReadGroup.waitEvent.WaitOne(2500));
            Assert.Equal(555, StructUserData.stuDA0408AData.structUserData.stInChParam[2].stBase.gain);
            Assert.Equal(77, StructUserData.stuDA0408AData.structUserData.stOutChParam[7].stBase.delay);
        }

        [Fact]
        public void FirRead_FillsTheCoefficients()
        {
            link.Connect();
            // Writes float k + 0.5 into bytes 4 to 7 of channel k's block, which is the second
            // 4-byte float; that is why the checks read firCoefs[1]. Channel 5, for example, holds
            // 5.5 and is output 1.
            for (int k = 0; k < 12; k++)
                BitConverter.GetBytes(k + 0.5f).CopyTo(Device.FirCoefs[k], 4);

            // DeviceConnectWindow.GetFirCoefs for DA0408A: the 4 inputs, then the 8 outputs
            User_State st = State(DataFrame_Type.FIR_READ);
            ReadFIRCoefs.readIndex = 0;
            // The twelve requests go out one at a time, each after the previous reply set the
            // event: inputs 0 to 3, then outputs 0 to 7 (channel_ID k - 4). readIndex is set to 0
            // before the first request.
            for (int k = 0; k < 12; k++)
            {
                st.channel_Type = k < 4 ? Channel_Type.InputChannel : Channel_Type.OutputChannel;
                st.channel_ID = (byte)(k < 4 ? k : k - 4);
                ReadFIRCoefs.waitEvent.Reset();
                SendQueue.SendFrame(null, st);
                Assert.True(ReadFIRCoefs.waitEvent.WaitOne(1800));
            }

            var coefs = StructUserData.stuDA0408AData.structFIRCoefsData;
            Assert.Equal(new[] { 0.5f, 1.5f, 2.5f, 3.5f }, coefs.stInFIRCoefs.Select(c => c.firCoefs[1]));
            Assert.Equal(Enumerable.Range(4, 8).Select(k => k + 0.5f), coefs.stOutFIRCoefs.Select(c => c.firCoefs[1]));
        }

        [Fact]
        public void GainWrite_LandsInTheStruct_AndReachesTheDeviceInAModuleWrite()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            // InputPage.VolumeSendValue("Volume") for input 1
            User_State st = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.Input, readAndWrite_Type = ReadAndWrite_Type.Write, module_ID = 1, data_ID = 1, channel_ID = 1,
            };
            // Data_handle converts the display value -12.5 and stores it in input 1's gain; the
            // test then sends that stored value.
            DataCollection.GetInstance().handleBaseData.Data_handle(st, -12.5);
            ushort gain = StructUserData.stuDA0408AData.structUserData.stInChParam[1].stBase.gain;
            st.dataFrame_Type = DataFrame_Type.sound_Cedar;
            SendQueue.SendFrame(gain, st);

            Assert.Equal(HandleBaseData_Gain.DisplayToScaleValue(-12.5), gain);
            Assert.True(Eventually(() => Device.Received.Any(f => f.Key.dataFrame_Type == DataFrame_Type.In_Module_FIR_164 &&
                f.Key.channel_ID == 1 && f.Key.module_ID == 1 && f.Value.SequenceEqual(BitConverter.GetBytes(gain)))));
        }

        /// <summary>A link whose Send holds the send thread until released, so the send queue stays as the test fills it.</summary>
        private class HeldLink : CommunicationInterface
        {
            public readonly ManualResetEventSlim Taken = new ManualResetEventSlim(), Released = new ManualResetEventSlim();
            /// <summary>
            /// Send sets Taken and then blocks on Released, so the send thread stays inside Send
            /// and the queue keeps whatever the test puts into it.
            /// </summary>
            public override bool Send(byte[] frame) { Taken.Set(); Released.Wait(); return true; }
        }

        [Fact]
        public void ModuleWrite_WithTenFramesQueued_ReplacesTheNewestQueuedFrame_AndKeepsTheOldest()
        {
            ConnectionStatus.ConnectionStateFlag = true;
            CommunicationInterface before = CommunicationExamples.communicationInterface;
            HeldLink held = new HeldLink();
            CommunicationExamples.communicationInterface = held;
            try
            {
                // A one-byte sentinel is queued, and the test waits until the send thread is held
                // inside HeldLink.Send with it; from then on nothing leaves the queue.
                SendQueue.send_Queue.Enqueue(new byte[] { 0xFF });
                Assert.True(held.Taken.Wait(2000));
                // Clearing drops anything queued earlier, so the queue holds exactly frames 0 to
                // 9, oldest first.
                SendQueue.send_Queue.Clear();
                byte[][] queued = Enumerable.Range(0, 10).Select(k => new[] { (byte)k }).ToArray();
                foreach (byte[] frame in queued)
                    SendQueue.send_Queue.Enqueue(frame);

                // a page's parameter write (0xA4) while ten frames wait
                FrameTypeSetGenerator.Head.HandleSend(new byte[] { 10 }, State(DataFrame_Type.sound_Cedar));

                // Read by first byte, the queue must be 0 to 8 followed by 10: the write took the
                // place of frame 9, the newest, and frame 0 stayed.
                Assert.Equal(Enumerable.Range(0, 9).Append(10), SendQueue.send_Queue.Select(f => (int)f[0]));
            }
            finally
            {
                // The real interface is restored and the queue emptied before Released is set, so
                // when the send thread resumes, no test frame is sent over the link.
                CommunicationExamples.communicationInterface = before;
                SendQueue.send_Queue.Clear();
                held.Released.Set();
            }
        }

        [Fact]
        public void TenthGainWrite_ReadsBackAsWritten()
        {
            // InputPage.VolumeSendValue("Volume") for input 1, then the page's read of the same value
            User_State st = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.Input, readAndWrite_Type = ReadAndWrite_Type.Write, module_ID = 1, data_ID = 1, channel_ID = 1,
            };
            // This test does not call Connect; both the write and the read go through Data_handle
            // and the struct.
            DataCollection.GetInstance().handleBaseData.Data_handle(st, -75.9);
            st.readAndWrite_Type = ReadAndWrite_Type.Read;

            // With precision 1, xUnit rounds both values to one decimal place, so the read must
            // give -75.9 after rounding.
            Assert.Equal(-75.9, (double)DataCollection.GetInstance().handleBaseData.Data_handle(st, null), 1);
        }

        [Fact]
        public void GroupReply_WithAnotherModelByte_IsRefused()
        {
            link.Connect();
            StuDA0408A.StructUserData onDevice = new StuDA0408A().structUserData;
            onDevice.stInChParam[0].stBase.gain = 321;
            Device.UserData = SerializationTool.StructToBytes(onDevice);
            StructUserData.stuDA0408AData.structUserData.stInChParam[0].stBase.gain = 1;
            Device.Model = 10; // a DA0408 answers a client set to DA0408A
            try
            {
                ReadGroup.waitEvent.Reset();
                SendQueue.SendFrame(null, State(DataFrame_Type.GROUP_READ));
                // With the other model byte, the group handler must not set its event within 500
                // ms.
                Assert.False(ReadGroup.waitEvent.WaitOne(500));
            }
            finally
            {
                Device.Model = 14;
            }
            Assert.Equal(1, StructUserData.stuDA0408AData.structUserData.stInChParam[0].stBase.gain);
        }

        [Fact]
        public void Frame_WhoseLengthDoesNotFit_IsDropped()
        {
            link.Connect();
            byte[] names = new byte[750];
            // The payload starts with 'Z' while the client's slot is preset to 'U', which shows
            // whether the frame was taken.
            names[0] = (byte)'Z';
            byte[] frame = FrameFormat.Build(names, State(DataFrame_Type.USERNAME_READ), 14);
            frame[12] += 1; // length field 256 bytes past the payload
            DataCollection.userName[0, 0] = (byte)'U';

            GetUserNameFrame.waitEvent.Reset();
            using (UdpClient peer = new UdpClient(CommunicationExamples.udpServer.UDPSourceIP, CommunicationExamples.udpServer.UDPSourcePort))
                peer.Send(frame, frame.Length);

            // With the length raised by 256 (750 reads as 1006), the user-name handler must not
            // run and the preset 'U' must remain.
            Assert.False(GetUserNameFrame.waitEvent.WaitOne(500));
            Assert.Equal((byte)'U', DataCollection.userName[0, 0]);
        }

        [Fact]
        public void FirmwareSearch_ReplyAfterSetOpenStateFalse_IsHandled_AndTheUpdateFramesReachTheDevice()
        {
            // FirmwareUpdataControl.btnUpdate_Click, UDP: open, search, close, then wait for the reply
            UdpServer udp = CommunicationExamples.udpServer;
            // The interface is closed, and the UDP server is opened only around the broadcast, so
            // the server is closed when the reply comes in; the test requires the reply to be
            // handled anyway.
            CommunicationExamples.communicationInterface.SetOpenState(false);
            DataCollection.GetInstance().EquipmentInfomationData.Clear();
            udp.SetOpenState(true);
            Assert.True(link.BroadcastSearch());
            udp.SetOpenState(false);

            Assert.True(ReadDeviceId.waitEvent.WaitOne(2000));
            var row = Assert.Single(DataCollection.GetInstance().EquipmentInfomationData);
            ConnectionStatus.ConnectionStateFlag = true;
            // The interface must report open after the reply has been handled.
            Assert.True(CommunicationExamples.communicationInterface.IsOpen());

            // FirmwareUpateMethod.UpdateProcess, mode 1: the row's device number, then the update-ready frame (Step1)
            DataCollection.GetInstance().systemSate.device_Number = Convert.ToByte(row.DeviceNumber);
            UpdateFA.waitEvent.Reset();
            // channel_Type Channel_DSP and data_ID 0x60 are set as given; the device number comes
            // from the search row one line above.
            SendQueue.SendFrame(null, new User_State(DataCollection.GetInstance().systemSate) { dataFrame_Type = DataFrame_Type.UpdataReady, channel_Type = Channel_Type.Channel_DSP, data_ID = 0x60 });
            Assert.True(UpdateFA.waitEvent.WaitOne(3000));
            Assert.Contains(Device.Received, f => f.Key.dataFrame_Type == DataFrame_Type.UpdataReady && f.Key.device_Number == Device.DeviceNumber);
        }

        [Fact]
        public void StateCopiedFromTheSharedState_WithoutAFrameType_GoesOutAsAModuleWrite()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            // Received is cleared so that only frames from this test count.
            Device.Received.Clear();
            // InputPage.InputSourceSendValue: User_State1, the paired channel's input source
            User_State paired = new User_State(DataCollection.GetInstance().systemSate) { data_ID = 7, readAndWrite_Type = ReadAndWrite_Type.Write, channel_Type = Channel_Type.Input, module_ID = 43, channel_ID = 1 };
            // paired never sets dataFrame_Type, so it keeps whatever the state built from
            // systemSate carries; the test requires it to go out as sound_Cedar with module 43 and
            // channel 1.
            SendQueue.SendFrame(StructUserData.stuDA0408AData.structUserData.stInChParam[0].stInputSource, paired);

            Assert.True(Eventually(() => Device.Received.Any(f => f.Key.dataFrame_Type == DataFrame_Type.sound_Cedar && f.Key.module_ID == 43 && f.Key.channel_ID == 1)));
        }

        [Fact]
        public void InputEqAllEnable_GoesOutWithTheOutputPagesAllEnableCode()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            Device.Received.Clear();
            // InputPage.EqualizerAllEnableEvent
            User_State st = new User_State(DataCollection.GetInstance().systemSate) { channel_Type = Channel_Type.IN, readAndWrite_Type = ReadAndWrite_Type.WRITE, module_ID = AudioSystem.Pages.Envelope.EQ1, dataFrame_Type = DataFrame_Type.DA_CODE };
            SendQueue.SendFrame(new byte[] { 1 }, st);

            Assert.True(Eventually(() => Device.Received.Any(f => f.Key.dataFrame_Type == DataFrame_Type.OutAllEnData && f.Key.module_ID == 4 && f.Value.SequenceEqual(new byte[] { 1 }))));
        }

        [Fact]
        public void OutputGainWrite_CarriesTheGainModuleId_AsTheInputPageDoes()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            Device.Received.Clear();
            // OutputPage.VolumeSendValue("Volume") for output 2
            User_State st = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.OutChannelType, readAndWrite_Type = ReadAndWrite_Type.WriteType, channel_ID = 2,
                module_ID = (byte)Out_Modular_ID.Volume_Module, data_ID = (byte)Out_Volume_DATA_ID.Gain,
            };
            // Data_handle stores -6.0 in output 2's gain, and the stored value is then sent as a
            // BaseData_Type frame.
            DataCollection.GetInstance().handleBaseData.Data_handle(st, -6.0);
            st.dataFrame_Type = DataFrame_Type.BaseData_Type;
            SendQueue.SendFrame(StructUserData.stuDA0408AData.structUserData.stOutChParam[2].stBase.gain, st);

            // the input page writes gain with module 1 (InputPage.VolumeSendValue)
            Assert.True(Eventually(() => Device.Received.Any(f => f.Key.channel_Type == Channel_Type.Output && f.Key.channel_ID == 2 && f.Key.module_ID == 1 && f.Key.data_ID == 1)));
        }

        [Fact]
        public void UserPrograms_SaveLoadAndRename_GoThroughTheDevicesSlot()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            StuDA0408A.StructUserData saved = new StuDA0408A().structUserData;
            saved.stInChParam[1].stBase.gain = 640;
            Device.UserData = SerializationTool.StructToBytes(saved);

            // MainWindow.UserProgramSaveEvent with slot 3 selected
            DeviceProgramSave.waitEvent.Reset();
            SendQueue.SendFrame(null, SystemFrame(DataFrame_Type.DeviceProgramSave, 3));
            Assert.True(DeviceProgramSave.waitEvent.WaitOne(2000));
            Assert.True(Device.Programs.ContainsKey(3));
            Assert.Equal(3, DataCollection.GetInstance().systemSate.user_ID);

            // the device moves on; MainWindow.UserProgramLoadEvent brings slot 3 back
            Device.UserData = SerializationTool.StructToBytes(new StuDA0408A().structUserData);
            StructUserData.stuDA0408AData.structUserData.stInChParam[1].stBase.gain = 0;
            DataCollection.GetInstance().systemSate.user_ID = 0;
            DeviceProgramRead.waitEvent.Reset();
            SendQueue.SendFrame(null, SystemFrame(DataFrame_Type.DeviceProgramRead, 3));
            Assert.True(DeviceProgramRead.waitEvent.WaitOne(2500));
            Assert.Equal(640, StructUserData.stuDA0408AData.structUserData.stInChParam[1].stBase.gain);
            Assert.Equal(3, DataCollection.GetInstance().systemSate.user_ID);

            // UserProgramControl.updateUserNameItemEvent: slot 3 renamed "Stage"
            DataCollection.selectIndex = 3;
            User_State rename = new User_State(DataCollection.GetInstance().systemSate)
            {
                channel_Type = Channel_Type.Param, readAndWrite_Type = ReadAndWrite_Type.Write, channel_ID = 0,
                dataFrame_Type = DataFrame_Type.User_NameSet, user_ID = (byte)DataCollection.selectIndex,
            };
            // Names are 25-byte fields: "Stage" takes five bytes and the rest stays zero.
            byte[] name = new byte[25];
            System.Text.Encoding.UTF8.GetBytes("Stage").CopyTo(name, 0);
            SendQueue.SendFrame(name, rename);
            Assert.True(Eventually(() => Device.UserNames.Skip(3 * 25).Take(25).SequenceEqual(name)));
        }

        [Fact]
        public void Restore_FactoryAndData_PutTheDevicesGroupBack_AndTheClientTakesIt()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            StuDA0408A.StructUserData factory = new StuDA0408A().structUserData;
            factory.stInChParam[0].stBase.gain = 100;
            // The factory image holds gain 100 on input 0, the value that both restore kinds must
            // bring back.
            Device.FactoryData = SerializationTool.StructToBytes(factory);

            // MainWindow.RestoreAndLanguage: RestoreFactoryEvent waits on SetRestore, DefaultEvent on DataReset
            foreach (var (type, done) in new[] { (DataFrame_Type.SetRestoreFactory, SetRestore.waitEvent), (DataFrame_Type.SetDataRestore, DataReset.waitEvent) })
            {
                StuDA0408A.StructUserData changed = new StuDA0408A().structUserData;
                changed.stInChParam[0].stBase.gain = 900;
                Device.UserData = SerializationTool.StructToBytes(changed);
                // Each round first sets gain 900 on both sides, so a gain of 100 afterwards shows
                // that the client took the restored group.
                StructUserData.stuDA0408AData.structUserData.stInChParam[0].stBase.gain = 900;

                done.Reset();
                SendQueue.SendFrame(null, SystemFrame(type, DataCollection.GetInstance().systemSate.user_ID));
                Assert.True(done.WaitOne(2500), type.ToString());
                Assert.Equal(Device.FactoryData, Device.UserData);
                Assert.Equal(100, StructUserData.stuDA0408AData.structUserData.stInChParam[0].stBase.gain);
            }
        }

        [Fact]
        public void Password_SetThenClear_LocksAndUnlocksTheDevice_AsTheLockReadShows()
        {
            link.Connect();
            ConnectionStatus.ConnectionStateFlag = true;
            byte user = DataCollection.GetInstance().systemSate.user_ID;

            // PasswordModificationControl.btnRevise_Click with the lock on: the flag, then the four digits
            ChangePassword.waitEvent.Reset();
            // The payload is the lock flag 1, then the four digits as ASCII characters.
            SendQueue.SendFrame(new byte[] { 1, (byte)'0', (byte)'4', (byte)'2', (byte)'7' }, SystemFrame(DataFrame_Type.Set_PassWord, user));
            Assert.True(ChangePassword.waitEvent.WaitOne(2000));
            Assert.True(Device.Locked);
            Assert.Equal("0427", Device.LockKey);
            // ReadLock reads the state back through the client's lock-read handler into lockData.
            ReadLock();
            Assert.True(DataCollection.GetInstance().lockData.LockOrNot);
            Assert.Equal("0427", DataCollection.GetInstance().lockData.LockKeyBuffer);

            // radioHaveOrNot_Click on radioNoHave
            ClearPassword.waitEvent.Reset();
            // Clearing sends no payload; only the frame type differs from the set.
            SendQueue.SendFrame(null, SystemFrame(DataFrame_Type.Clear_PassWord, user));
            Assert.True(ClearPassword.waitEvent.WaitOne(2000));
            Assert.False(Device.Locked);
            ReadLock();
            Assert.False(DataCollection.GetInstance().lockData.LockOrNot);
        }
    }
}
