namespace AudioSystem.Data.SystemData
{
    /// <summary>
    /// 设备搜寻-设备信息
    /// </summary>
    public class EquipmentInformation
    {
        /// <summary>
        /// 设备编号
        /// </summary>
        private string _deviceNumber;
        public string DeviceNumber { get => _deviceNumber; set => _deviceNumber = value; }


        /// <summary>
        /// 设备IP
        /// </summary>
        private string _ip;
        public string IP { get => _ip; set => _ip = value; }


        /// <summary>
        /// 找到此设备的端口
        /// </summary>
        private string _port;
        public string Port { get => _port; set => _port = value; }


        /// <summary>
        /// 设备状态
        /// </summary>
        private string _state;
        public string State { get => _state; set => _state = value; }


        /// <summary>
        /// 设备当前启动模式
        /// </summary>
        private string _appBootMode;
        public string AppBootMode { get => _appBootMode; set => _appBootMode = value; }

        /// <summary>
        /// 设备型号（他机）
        /// </summary>
        private string _machineModel;
        public string MachineModel { get => _machineModel; set => _machineModel = value; }


        /// <summary>
        /// 无参构造
        /// </summary>
        public EquipmentInformation()
        {

        }

        /// <summary>
        /// 设备信息构造
        /// </summary>
        /// <param name="machineModel"></param>
        /// <param name="deviceNum"></param>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <param name="state"></param>
        /// <param name="appBootMode"></param>
        public EquipmentInformation(string machineModel, string deviceNum, string ip, string port, string state, string appBootMode)
        {
            MachineModel = machineModel;
            DeviceNumber = deviceNum;
            IP = ip;
            Port = port;
            State = state;
            AppBootMode = appBootMode;
        }
    }
}
