/*
 * Reads and writes the slope byte of one equalizer band, for an input or output channel, in the
 * shared StructUserData structures. Data_handle branches on readAndWrite_Type. A read goes through
 * GetDisplayValue, which fetches the stored byte with GetScaleValue and converts it with
 * ScaleToDisplayValue. A write converts the caller's int with DisplayToScaleValue and stores it
 * with SetScaleValue. Both paths pick one of eleven data sets from DataCollection.Project_Version
 * and locate the band as module_ID minus 4.
 */
using AudioSystem.Data.StructData;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass.MyEnumClass;

namespace AudioSystem.Data.UserData.EqualizerData
{
    /// <summary>
    /// Slope handler for equalizer bands. It holds no fields of its own, so every value it returns
    /// or sets lives in the StructUserData data it indexes into.
    /// </summary>
    public class HandleEqualizerData_Slope : HandleDataBase
    {
        /// <summary>
        /// Returns the slope as a boxed int on a read. A write returns 0 rather than the stored
        /// value, and a readAndWrite_Type that is neither read nor write leaves the data untouched
        /// and also returns 0.
        /// </summary>
        public override object Data_handle(object user_State, object dataValue)
        {
            int ret = 0;
            User_State userState = (User_State)user_State;

            // Read and write are exclusive here, so a caller that wants to confirm a write has to
            // issue a separate read with the same User_State.
            if (userState.readAndWrite_Type == ReadAndWrite_Type.read)
            {
                ret = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.write)
            {
                // dataValue must be a boxed int. A null throws NullReferenceException, and a boxed
                // long, byte or double throws InvalidCastException, because unboxing needs the
                // exact type.
                SetScaleValue(userState, (int)dataValue);
            }

            return ret;
        }

        /// <summary>
        /// 获取显示值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private int GetDisplayValue(User_State userState)
        {
            // The stored byte is fetched first and only then widened to int, so a stored slope of
            // 7 is returned as the int 7.
            byte scaleValue = GetScaleValue(userState);
            int displayValue = ScaleToDisplayValue(scaleValue);

            return displayValue;
        }

        /// <summary>
        /// 获取刻度值
        /// </summary>
        /// <param name="userState"></param>
        /// <returns></returns>
        private byte GetScaleValue(User_State userState)
        {
            // Default for combinations the branches below do not cover. A channel_Type other than
            // input or output, or a Project_Version outside 0 to 10, returns 0 without reading any
            // structure.
            byte scaleData = (byte)0;

            // Input and output channels are kept in separate arrays, stInChParam and stOutChParam,
            // and each is indexed by channel_ID.
            if (userState.channel_Type == Channel_Type.input)
            {
                // Project_Version selects which of the eleven StructUserData data sets is read.
                // The versions are tested in order and at most one branch runs.
                if (DataCollection.Project_Version == 0)
                {
				// module_ID is offset by 4 to get the band index, so module_ID 4 reads
				// stEqualizer[0] and module_ID 6 reads stEqualizer[2]. A module_ID below 4 gives a
				// negative index and throws, as does a channel_ID or band index past the end of
				// its array.
				scaleData = StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 1)
                {
				scaleData = StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 2)
                {
				scaleData = StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 3)
                {
				scaleData = StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 4)
                {
				scaleData = StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 5)
                {
				scaleData = StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 6)
                {
				scaleData = StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 7)
                {
				scaleData = StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 8)
                {
				scaleData = StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 9)
                {
				scaleData = StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 10)
                {
				scaleData = StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }

            }
            else if (userState.channel_Type == Channel_Type.output)
            {
                // The output side mirrors the input branches one for one, with the same version
                // numbers and the same module_ID - 4 band offset. A change to the version list
                // here needs the same change in the input branches and in SetScaleValue.
                if (DataCollection.Project_Version == 0)
                {
				scaleData = StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 1)
                {
				scaleData = StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 2)
                {
				scaleData = StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 3)
                {
				scaleData = StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 4)
                {
				scaleData = StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 5)
                {
				scaleData = StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 6)
                {
				scaleData = StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 7)
                {
				scaleData = StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 8)
                {
				scaleData = StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 9)
                {
				scaleData = StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }
                else if (DataCollection.Project_Version == 10)
                {
				scaleData = StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope;
                }

            }

            // The result is the raw stored byte, in the range 0 to 255.
            return scaleData;
        }

        /// <summary>
        /// 设置刻度值
        /// </summary>
        /// <param name="userState"></param>
        /// <param name="slope"></param>
        private void SetScaleValue(User_State userState, int slope)
        {
            // The value is converted before the target is chosen, so every branch below stores the
            // narrowed byte rather than the caller's int.
            byte scaleData = DisplayToScaleValue(slope);

            // If channel_Type or Project_Version matches no branch, the write is a silent no-op
            // and nothing reports that the value was dropped.
            if (userState.channel_Type == Channel_Type.input)
            {
                if (DataCollection.Project_Version == 0)
                {
				// Uses the same indexing as the read. For example, module_ID 5 on channel_ID 1
				// writes the slope of stEqualizer[1] inside stInChParam[1].
				StructUserData.stuDA0408AData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 1)
                {
				StructUserData.stuDA0408Data.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 2)
                {
				StructUserData.stuDA0206Data.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 3)
                {
				StructUserData.stuDA0408FData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 4)
                {
				StructUserData.stuDA0206FData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 5)
                {
				StructUserData.stuDA0408BData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 6)
                {
				StructUserData.stuDA0408CData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 7)
                {
				StructUserData.stuDA0408XData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 8)
                {
				StructUserData.stuDA0404MData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 9)
                {
				StructUserData.stuDA0408MData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 10)
                {
				StructUserData.stuDA0408NData.structUserData.stInChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
            }
            else if (userState.channel_Type == Channel_Type.output)
            {
                // Output writes follow the same version list as output reads. A value stored here
                // for a given version, channel and band is what GetScaleValue returns for that
                // same combination.
                if (DataCollection.Project_Version == 0)
                {
				StructUserData.stuDA0408AData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 1)
                {
				StructUserData.stuDA0408Data.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 2)
                {
				StructUserData.stuDA0206Data.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 3)
                {
				StructUserData.stuDA0408FData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 4)
                {
				StructUserData.stuDA0206FData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 5)
                {
				StructUserData.stuDA0408BData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 6)
                {
				StructUserData.stuDA0408CData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 7)
                {
				StructUserData.stuDA0408XData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 8)
                {
				StructUserData.stuDA0404MData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 9)
                {
				StructUserData.stuDA0408MData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
                else if (DataCollection.Project_Version == 10)
                {
				StructUserData.stuDA0408NData.structUserData.stOutChParam[(int)userState.channel_ID].stEqualizer[userState.module_ID - 4].slope = scaleData;
                }
            }
        }

        /// <summary>
        /// 刻度值转显示值
        /// </summary>
        /// <param name="scaleValue"></param>
        /// <returns></returns>
        public static int ScaleToDisplayValue(byte scaleValue)
        {
            // Widening a byte to int cannot lose data, so the displayed slope equals the stored
            // byte, from 0 to 255.
            int Slope = scaleValue;
 
            return Slope;
        }

        /// <summary>
        /// 显示值转刻度值
        /// </summary>
        /// <param name="displayValue"></param>
        /// <returns></returns>
        public static byte DisplayToScaleValue(int displayValue)
        {
            // In the default unchecked context the cast keeps only the low 8 bits: 3 stays 3, 256
            // becomes 0, 300 becomes 44 and -1 becomes 255. No range check is made here.
            byte Slope = (byte)displayValue;

            return Slope;
        }
    }
}
