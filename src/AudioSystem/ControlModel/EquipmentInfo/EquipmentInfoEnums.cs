namespace AudioSystem.ControlModel.EquipmentInfo
{
    /// <summary>
    /// 机型序号：Model1..Model11 = DataCollection.Project_Version 0..10（与 MyEnumClass.ProjectVersionType 同序）
    /// </summary>
    public enum Project_Model
    {
        Model1 = 0,
        Model2 = 1,
        Model3 = 2,
        Model4 = 3,
        Model5 = 4,
        Model6 = 5,
        Model7 = 6,
        Model8 = 7,
        Model9 = 8,
        Model10 = 9,
        Model11 = 10,
    }

    /// <summary>
    /// 连接方式，值 = ConnectionStatus.ConnectionMode（与 MyEnumClass.Connection_Mode 相同：网口 0、串口 RS485 2、USB 3）
    /// </summary>
    public enum ConnectionMode
    {
        TCP = 0,
        RS485 = 2,
        USB = 3,
    }
}
