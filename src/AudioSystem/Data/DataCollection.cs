/*
 * Holds the device state that the whole audio tool shares. A lazily created singleton carries
 * per-session objects: system header state, lock data, group link flags and one handler object per
 * processing block. Static fields hold the model selector Project_Version, the meter levels and
 * the user-name table. GetProjectInfo and the frame handlers read Project_Version to pick a
 * model's limits and struct layouts. InitData writes default system state, lock data and user
 * names, and receive handlers such as ReadGroup and ReadLockState later overwrite parts of that
 * state from device frames.
 */
using AudioSystem.Data.UserData.BaseData;
using AudioSystem.Data.UserData.DynamicEQData;
using AudioSystem.Data.UserData.EqualizerData;
using AudioSystem.Data.UserData.FIRData;
using AudioSystem.Data.UserData.FreqShifterData;
using AudioSystem.Data.UserData.IIRData;
using AudioSystem.Data.UserData.InputSourceData;
using AudioSystem.Data.UserData.LimiterData;
using AudioSystem.Data.UserData.ReverbData;
using MyCommonFiles.MyMethods;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Collections.Generic;
using AudioSystem.Data.SystemData;
using System.Text;

namespace AudioSystem.Data
{
    /// <summary>
    /// 传送过来的设备信息类
    /// </summary>
    public partial class DataCollection
    {
        /// <summary>
        /// The single shared instance, created on the first GetInstance call and never replaced
        /// after that.
        /// </summary>
        private static DataCollection dataCollection;

        /// <summary>
        /// Number of rows per block of user names; userName holds twice this many rows.
        /// </summary>
        public const int maxUserCount = 30;
        /// <summary>
        /// Fixed byte width of each user-name row; initUserName pads shorter names with zero bytes
        /// up to this width.
        /// </summary>
        public const int inputRenameMaxBytes = 25;

        // 软件版本
        public static int Project_Version = 0;

        // Project_Version 取值的另两组名字（EqualizerData、IIRData 的部分处理类用；值按各分支读写的机型结构体定）
        public enum ProjectName_Num { DA0408A = 0, DA0408 = 1, DA0206 = 2, DA0408F = 3, DA0206F = 4, DA0408B = 5, DA0408C = 6, DA0408X = 7, DA0404M = 8, DA0408M = 9, DA0408N = 10 }
        public static class Project_Type
        {
            public const int DA0408Busbar = 0, DA0408Data = 1, DA0206Data = 2, DA1206Data = 3, DA1007Data = 4, DA0806Busbar = 5,
                DA0408Mixer = 6, DA0804LvR = 7, DA0804M = 8, DA0804Z = 9, DA0806MX = 10;
        }
        // 语言标志  默认为英文
        public static String LanguageType = "English";
        public static int VersionChange = 0;
        // 机型信息
        public static int deviceInfo = 0xff;
        /// <summary>
        /// Four input entries and eight output entries, the same counts as levelIn and levelOut.
        /// </summary>
        public static byte[] cprsledIn = new byte[4];
        public static byte[] cprsledOut = new byte[8];
        public static byte aes_used;

        /// <summary>
        /// Guards only the creation step in GetInstance; no other member of this class locks on it.
        /// </summary>
        private static object dataCollection_Lock = new object();
        /// <summary>
        /// Static, so one set of values is shared across the process rather than held per instance;
        /// four input and eight output slots, all starting at 0.
        /// </summary>
        public static float[] levelIn = new float[4] { 0.0f, 0.0f, 0.0f, 0.0f };
        public static float[] levelOut = new float[8] { 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f };

        // 保存下拉框里选择的用户列表
        public static int selectIndex = 0;
        /// <summary>
        /// Static table of raw UTF-8 name bytes, 60 rows by 25 bytes. initUserName fills only rows
        /// 0 to 29, so rows 30 to 59 keep the zeros from allocation.
        /// </summary>
        public static byte[,] userName = new byte[maxUserCount * 2, inputRenameMaxBytes];

        /// <summary>
        /// Delegate slot that other code can assign; this class only declares it.
        /// </summary>
        public static Action updateUserName;
        /// <summary>
        /// 获取信息单例类
        /// </summary>
        /// <returns></returns>
        public static DataCollection GetInstance()
        {
            // Double-checked creation. The unlocked test keeps the usual path free of locking, and
            // the second test inside the lock stops two threads that both saw null from each
            // building an instance.
            if (dataCollection == null)
            {
                lock (dataCollection_Lock)
                {
                    if (dataCollection == null)
                    {
                        dataCollection = new DataCollection();
                    }
                }
            }

            return dataCollection;
        }

        public static void set_aes_used(byte en)
        {
            aes_used = en;
        }

        public static byte get_aes_used()
        {
            return aes_used;
        }

        /// <summary>
        /// Returns one capacity figure for the model currently selected by Project_Version. The
        /// switch fills all six locals, then str picks one of them by exact, case-sensitive name.
        /// An unknown name, including null, returns 0. An unmatched Project_Version leaves every
        /// count at 0 and SampleRate at its starting 96000. Example: with Project_Version 3,
        /// "SampleRate" gives 192000 and "InMaxDynEqNum" gives 0.
        /// </summary>
        public static int GetProjectInfo(string str)
        {
            // 参数
            int InMaxEqNum = 0;// 输入端最大均衡器数量 包括DRC
            int InMaxChNum = 0;// 输入端最大混音通道数量
            int OutMaxEqNum = 0;// 输出端最大帕数
            int OutMaxChNum = 0;// 输出端最大分频器通道数
            int SampleRate = 96000;// 频路初始采样率
            int InMaxDynEqNum = 0;

            // Each case sets all six values, so nothing carries over between models. Cases 5, 6,
            // 7, 9 and 10 hold identical figures; case 8 differs from them only in OutMaxChNum (4
            // instead of 8), and case 1 differs only in its 48000 sample rate.
            switch (Project_Version)
            {
                case 0: // DA0408A 机型
                    InMaxEqNum =  12;
                    InMaxChNum =  4;
                    OutMaxEqNum = 16;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate =  96000;
                    break;

                case 1: // DA0408 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate = 48000;
                    break;

                case 2: // DA0206 机型
                    InMaxEqNum = 12;
                    InMaxChNum = 2;
                    OutMaxEqNum = 16;
                    OutMaxChNum = 6;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000;
                    break;

                case 3: // DA0408F 机型
                    InMaxEqNum = 5;
                    InMaxChNum = 4;
                    OutMaxEqNum = 8;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 0;
                    SampleRate = 192000;
                    break;

                case 4: // DA0206F 机型
                    InMaxEqNum = 5;
                    InMaxChNum = 2;
                    OutMaxEqNum = 8;
                    OutMaxChNum = 6;
                    InMaxDynEqNum = 0;
                    SampleRate = 192000;
                    break;

                case 5: // DA0408B 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000; 
                    break;

                case 6: // DA0408C 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000;
                    break;

                case 7: // DA0408X 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000;
                    break;
                case 8: // DA0404M 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 4;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000;
                    break;
                case 9: // DA0408M 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000;
                    break;
                case 10: // DA0408N 机型
                    InMaxEqNum = 7;
                    InMaxChNum = 4;
                    OutMaxEqNum = 15;
                    OutMaxChNum = 8;
                    InMaxDynEqNum = 3;
                    SampleRate = 96000;
                    break;
                // Keeps the starting values: zero counts and a 96000 sample rate.
                default:
                    break;
            }
            if (str == "InMaxEqNum")
                return InMaxEqNum;
            else if (str == "InMaxChNum")
                return InMaxChNum;
            else if (str == "OutMaxEqNum")
                return OutMaxEqNum;
            else if (str == "OutMaxChNum")
                return OutMaxChNum;
            else if (str == "SampleRate")
                return SampleRate;
            else if (str == "InMaxDynEqNum")
                return InMaxDynEqNum;
            else
                return 0;
        }

        /// <summary>
        /// System header state. InitSystemState writes the defaults, and ReadGroup overwrites
        /// device number, version and user ID from accepted frames.
        /// </summary>
        public MyCommonFiles.MyModelClass.SystemAndUserState.System_State systemSate = new System_State();

        public List<EquipmentInformation> EquipmentInfomationData = new List<EquipmentInformation>();

        /// <summary>
        /// Lock flag and key. InitLockData sets the defaults, and ReadLockState replaces both from
        /// valid device replies.
        /// </summary>
        public LockData lockData = new LockData();

        // 输入输出组捆绑情况
        public bool[] linkInGroup = new bool[4] { false, false, false, false };
        /// <summary>
        /// Link flags for four input groups and eight output groups, all starting false.
        /// </summary>
        public bool[] linkOutGroup = new bool[8] { false, false, false, false, false, false, false, false };

        /// <summary>
        /// One handler object per processing block, created together with the singleton and living
        /// as long as it does.
        /// </summary>
        public HandleBaseData handleBaseData = new HandleBaseData();
        public HandleDynamicEQData handleDynamicEQData = new HandleDynamicEQData();
        public HandleEqualizerData handleEqualizerData = new HandleEqualizerData();
        public HandleFIRData handleFIRData = new HandleFIRData();
        public HandleIIRData handleIIRData = new HandleIIRData();
        public HandleInputSourceData handleInputSourceData = new HandleInputSourceData();
        public HandleLimiterData handleLimiterData = new HandleLimiterData();
        public HandleReverbData handleReverbData = new HandleReverbData();
        public HandleFreqShifterData handleFreqShifterData = new HandleFreqShifterData();

        /// <summary>
        /// Private, so GetInstance is the only way to get an object.
        /// </summary>
        private DataCollection()
        {
            
        }

        /// <summary>
        /// Writes the defaults in a fixed order. It does not reset the handler objects, the link
        /// flags or the meter levels.
        /// </summary>
        public void InitData()
        {
            InitSystemState();
            InitLockData();
            initUserName();
        }

        /// <summary>
        /// Builds "User0" to "User29" as UTF-8 bytes into rows 0 to 29 and zero-fills the rest of
        /// each 25-byte row. For example, i = 12 gives "User12", six bytes followed by 19 zeros.
        /// The j loop stops at 25 bytes, so a longer name would be cut off; none of these names
        /// reach that length.
        /// </summary>
        private void initUserName()
        {
            for(int i = 0; i < maxUserCount; i ++)
            {
                string userNameStr = "User" + i.ToString();
                byte[] userNameByte = Encoding.UTF8.GetBytes(userNameStr);
                for(int j = 0; j < inputRenameMaxBytes; j ++)
                {
                    if(j < userNameByte.Length)
                    {
                        userName[i, j] = userNameByte[j];
                    } else
                    {
                        // An explicit zero, so a repeated InitData leaves no stale bytes after a
                        // shorter name in the shared static table.
                        userName[i, j] = (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化系统状态信息
        /// </summary>
        private void InitSystemState()
        {
            // ReadGroup later replaces device number, version and user ID; channel type and
            // channel ID keep these defaults because that handler does not touch them.
            systemSate.channel_Type = MyCommonFiles.MyModelClass.MyEnumClass.Channel_Type.Public_Channel; 
            systemSate.device_Number = 0x00;
            systemSate.user_ID = 0x00;
            systemSate.version = 0x01;
            systemSate.channel_ID = 0x00;
        }



        /// <summary>
        /// Starts unlocked with a fixed default key. A lock-state reply from the device with at
        /// least five payload bytes replaces both fields.
        /// </summary>
        private void InitLockData()
        {
            lockData.LockOrNot = false;
            lockData.LockKeyBuffer = "123456";
        }
    }
}
