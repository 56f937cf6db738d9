/*
 * 客户端各处使用的枚举（命名空间 MyCommonFiles.MyModelClass.MyEnumClass）。
 * 调用者对同一成员有多种写法时，每种写法一个成员，取同一个值。
 *
 * 代码里固定的值：
 *   DataFrame_Type（= 帧命令字节，与应答它的 FrameAction 的 currentType 相同）：
 *     0xA1 握手, 0xD9 设备ID/搜索, 0xA9 组读, 0xA8 组写(导入), 0xA4 模块写, 0xC8 FIR系数读, 0xC9 FIR系数写,
 *     0xB6 锁状态读, 0xD8 设置密码, 0xB8 清除密码, 0xB1 数据复位, 0xB5 通道复制, 0xAF EQ全部使能(输入页 DA_CODE, 输出页 OutAllEnData),
 *     0xB0 EQ全部复位, 0xCE 自动EQ, 0xCF 自动FIR, 0xFA/0xFD/0xFE/0xFF 固件升级各步。
 *   BaseData_Type: Mute 0, Gain 1, Polarity 2, Delay 3（Pages 直接写 data_ID = 0..3）。
 *   基本数据的 module_ID = 其 data_ID（Pages 直接写 module_ID = 0..3）：SystemModule_ID、Out_Modular_ID、Module_ID.Delayed 同值。
 *   IIR data_ID 39 使能, 40 类型, 41 斜率, 42 频率（OutputPage.TitleDrawBoardAndModuleData / .IirAndEqualizerSend / .AutoEqSendAndEqualizerImport）；FIR data_ID 43..49, EQ data_ID 50..55；module_ID 4.. EQ, 35.. 动态EQ, 38/39 IIR, 40 压缩, 41 输出限幅, 42 输入扩展,
 *     43 输入源, 49 FIR（Data/UserData 的处理类）。
 *   Hardware_Version = DataCollection.Project_Version 的取值 0..10。
 *
 * 代码里没有固定、在此选定的值（设备替身 stubs/Device 用同一文件）：
 *   FrameTypeEnum（见 FrameTypeBase/FrameTypeEnum.cs）: DeviceProgramSave 0xB2, DeviceProgramRead 0xB3, RestoreFactory 0xB4,
 *     GetChannelNameDataFrame 0xBA, SetChannelNameDataFrame 0xBB, SetChannelName 0xBC, FirmwareUpdate(ResetAPP) 0xFC。
 *   Channel_Type: 输入类写法 0, 输出类写法 1, System/Public_Channel 2, MixChannel 3, TOP 4, Param 5,
 *     Ch1 7, Ch2 8, XinHao 9, Boot_Type 0x10, App_Type 0x11, Channel_ALL 0x20, Channel_DSP 0x21。
 *   ReadAndWrite_Type: 读类写法 0, 写类写法 1。
 *   Enum_Data_ID: DynamicEQ_* 56..66。
 *   Connection_Mode / ConnectionStatus.ConnectionMode: TCP 0, UDP 1, Uart 2, USB 3
 *     （MainWindow.ConnectionAndModel 先设 1 = UDP 再设 3 = USB；ReadDeviceId 在 2/3 时由设备报告自己的 IP）。
 *   EnumModel.ConnectionMode: TCP_Server 0, UDP_Server 1, UART 2, HID 3, TCP_Client 4。
 *   没有专门应答类的发送帧名（参数写）都用 0xA4 模块写；FIR 系数写的名字用 0xC9；自动EQ的名字用 0xCE。
 *   FIRCoefsType: Order_256 0。
 *   系统状态（DataCollection.systemSate）的帧命令是模块写 0xA4：由它复制、不另设帧命令的状态发的是参数写。
 */
using MyCommonFiles.FrameTypeBase;

namespace MyCommonFiles.MyModelClass.MyEnumClass
{
    /// <summary>通道类型（帧里的通道类型字节）</summary>
    public enum Channel_Type : byte
    {
        Input = 0, In = 0, IN = 0, InputChannel = 0, InChannel = 0, INPUT = 0, InCh = 0, INPORT = 0,
        inport_channel = 0, Input_Channel = 0, IN_CHANNEL = 0, input = 0, inputChannel = 0, In_Channel = 0,
        INCHANELL = 0, InMax = 0,

        Output = 1, Out = 1, OUT = 1, OutputChannel = 1, OutChannel = 1, OutCh = 1, OutPut = 1, OutputCh = 1,
        Output_Channel = 1, OUTPUT = 1, OutChannelType = 1, output = 1, outChannel = 1, OUTCHANELL = 1,
        Out_Channel = 1,

        System = 2, Public_Channel = 2,
        MixChannel = 3,
        TOP = 4,
        Param = 5,
        XinHao = 9,
        Ch1 = 7,
        Ch2 = 8,
        Boot_Type = 0x10,
        App_Type = 0x11,
        Channel_ALL = 0x20,
        Channel_DSP = 0x21,
    }

    /// <summary>读写类型</summary>
    public enum ReadAndWrite_Type : byte
    {
        Read = 0, ReadData = 0, read = 0, R = 0, READ = 0, ReadType = 0,
        Write = 1, WriteData = 1, write = 1, W = 1, WRITE = 1, WriteType = 1, Set = 1,
    }

    /// <summary>数据帧类型（帧命令字节）</summary>
    public enum DataFrame_Type : byte
    {
        HandShake = 0xA1,
        DEVICEID_SEARCH = 0xD9, ToScan = 0xD9,
        GROUP_READ = 0xA9,
        IMPORT = 0xA8,
        LOCK_READ = 0xB6,
        FIR_READ = 0xC8, ReadFIRCoefsFrame = 0xC8, DeviceProgramFIRParaRead = 0xC8,
        IMPORT_FIR_COEFS = 0xC9, In_Module_FIR_Coefs_201 = 0xC9, OutFirCoefs = 0xC9, WriteFIR = 0xC9,

        // 模块写
        In_Module_FIR_164 = 0xA4, Table = 0xA4, sound_Cedar = 0xA4, SendStruct = 0xA4, CHCONTROL_SET = 0xA4,
        Common_Param = 0xA4, BaseData_Type = 0xA4, BaseData_AES_Switch = 0xA4, Protocol = 0xA4,
        InParameterSet = 0xA4, OutParameterSet = 0xA4, MixParameterSet = 0xA4, Write_NewProtocol_DA0408 = 0xA4,
        DA_SINGLE = 0xA4,

        Copy_State = 0xB5,
        SetDataRestore = 0xB1,
        SetRestoreFactory = (byte)FrameTypeEnum.RestoreFactory,
        Clear_PassWord = 0xB8,
        Set_PassWord = 0xD8,
        DeviceProgramSave = (byte)FrameTypeEnum.DeviceProgramSave,
        DeviceProgramRead = (byte)FrameTypeEnum.DeviceProgramRead,
        USERNAME_READ = (byte)FrameTypeEnum.GetChannelNameDataFrame,
        User_NameSet = (byte)FrameTypeEnum.SetChannelNameDataFrame,
        ChangeName = (byte)FrameTypeEnum.SetChannelName, CHANNELNAME_SET = (byte)FrameTypeEnum.SetChannelName,
        OutAllEnData = 0xAF, DA_CODE = 0xAF,
        OutAllResetData = 0xB0, DA_EQ_RESET = 0xB0,
        autoEqToMCU = 0xCE, OutAutoEqData = 0xCE, SendAutoEq = 0xCE,

        // 固件升级
        ResetAPP = (byte)FrameTypeEnum.FirmwareUpdate,
        UpdataReady = 0xFA,
        UpdataSectorErase = 0xFD,
        UpdataBuffer = 0xFE,
        UpdataEnd = 0xFF,
    }

    /// <summary>基本数据 data_ID（静音、增益、极性、延时）</summary>
    public enum BaseData_Type : byte
    {
        Mute = 0,
        Gain = 1,
        Polarity = 2,
        Delay = 3,
    }

    public enum Volume_Data : byte
    {
        Gain = 1,
        Polar = 2,
    }

    public enum Delayed_Data : byte
    {
        Delay = 3,
    }

    public enum SystemModule_ID : byte
    {
        Volume = 1,
        Polar = 2,
        Delayed = 3,
    }

    /// <summary>动态EQ data_ID</summary>
    public enum Enum_Data_ID : byte
    {
        DynamicEQ_Enable = 56,
        DynamicEQ_Type = 57,
        DynamicEQ_Slope = 58,
        DynamicEQ_Mode = 59,
        DynamicEQ_QValue = 60,
        DynamicEQ_Gain = 61,
        DynamicEQ_Freq = 62,
        DynamicEQ_StartTime = 63,
        DynamicEQ_ReleaseTime = 64,
        DynamicEQ_Ratio = 65,
        DynamicEQ_Threshold = 66,
    }

    /// <summary>IIR 与 FIR data_ID</summary>
    public enum Data_ID : byte
    {
        IIRBand_Enable = 39,
        IIR_Type = 40,
        IIR_Slope = 41,
        IIR_Freq = 42,

        OutBCoefsEnable = 43,
        OutBCoefsFirType = 44,
        OutBCoefsWindowType = 45,
        OutBCoefsHPFFreq = 46,
        OutBCoefsLPFFreq = 47,
        OutBCoefsAttValue = 48,
        OutBCoefsOrder = 49,
    }

    /// <summary>通道内的模块号 module_ID</summary>
    public enum Module_ID : byte
    {
        Delayed = 3,
        EQ1 = 4,
        InHighPass = 38,
        InLowPass = 39,
        Compressor = 40, COMP = 40,
        Limiter = 41,
        Expander = 42,
        InCh_BlockDiagram_Level2_MdlId = 43,
        Reverberation = 44,
        OutXoverDelay = 49,
    }

    public enum e_Module_ID : byte
    {
        EQ1 = 4,
    }

    public enum Module_Type : byte
    {
        FIR = 49,
    }

    /// <summary>EQ data_ID</summary>
    public enum MyData_INPUT : byte
    {
        Eq_Bypass_Enable = 50,
        Eq_Bypass_Q = 53,
        Eq_Bypass_Gain = 54,
        Eq_Bypass_Freq = 55,
    }

    /// <summary>FIR 模块（module_ID = Module_ID.OutXoverDelay）的 data_ID</summary>
    public enum OutXoverDelay : byte
    {
        FIREnable = 43,
        FIRWindow = 44, // HandleFIRData 44 = firType（AutoFIR 写 5 = 仅系数，同 VOS 导入的 0x2C）
        FIRTapsIndex = 49,
    }

    public enum FIRCoefsType : byte
    {
        Order_256 = 0,
    }

    /// <summary>机型，值 = DataCollection.Project_Version</summary>
    public enum Hardware_Version : byte
    {
        DA_0408A = 0,
        DA_0408 = 1,
        DA_0206 = 2,
        DA_0408F = 3,
        DA_0206F = 4,
        DA_0408B = 5,
        DA_0408C = 6,
        DA_0408X = 7,
        DA_0404M = 8,
        DA_0408M = 9,
        DA_0408N = 10,
    }

    /// <summary>
    /// 机型的另一组名字（Data/UserData/DynamicEQData 的 QValue/Ratio/ReleaseTime/Slope 用），值 = DataCollection.Project_Version。
    /// DA0206B/DA0206C 的分支为空，对应没有动态EQ的 3 (DA0408F)、4 (DA0206F)。
    /// </summary>
    public enum ProjectVersionType
    {
        DA0408A = 0,
        DA0408 = 1,
        DA0206 = 2,
        DA0206B = 3,
        DA0206C = 4,
        DA0408B = 5,
        DA0408C = 6,
        DA0408X = 7,
        DA0404M = 8,
        DA0408M = 9,
        DA0408N = 10,
    }

    /// <summary>连接方式，值 = ConnectionStatus.ConnectionMode</summary>
    public enum Connection_Mode : byte
    {
        TCP = 0,
        UDP = 1,
        Uart = 2,
        USB = 3,
    }

    public static class EnumModel
    {
        public enum ConnectionMode : byte
        {
            TCP_Server = 0,
            UDP_Server = 1,
            UART = 2,
            HID = 3,
            TCP_Client = 4,
        }
    }

    /// <summary>输出页模块号与 data_ID</summary>
    public enum Out_Modular_ID : byte
    {
        Mute_Module = 0,
        Volume_Module = 1,
        Phase_Module = 2,
        Equalizer_Module = 4,
        HP_Module = 38,
        LP_Module = 39,
        FIR_Module = 49,
    }

    public enum Out_Mute_DATA_ID : byte { Mute = 0 }
    public enum Out_Volume_DATA_ID : byte { Gain = 1 }
    public enum Out_Phase_DATA_ID : byte { Polarity = 2 }

    public enum Out_HP_DATA_ID : byte
    {
        Enable = 39,
        Mode = 40,
        Rank = 41,
        Frequency = 42,
    }

    public enum Out_LP_DATA_ID : byte
    {
        Enable = 39,
        Mode = 40,
        Rank = 41,
        Frequency = 42,
    }

    public enum Out_FIR_DATA_ID : byte
    {
        Enable = 43,
        FirType = 44,
        WindowType = 45,
        HP_Frequency = 46,
        LP_Frequency = 47,
        Attenuation = 48,
        Order = 49,
    }

    public enum Out_EQ_DATA_ID : byte
    {
        EQ_Enable = 50,
        Type = 51,
        Slope = 52,
        QValue = 53,
        Gain = 54,
        Freq = 55,
    }
}
