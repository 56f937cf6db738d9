/*
 * Reads or writes the gain of one input-channel dynamic EQ band, stored as a UInt16 equal to ten
 * times the displayed value plus 20. Data_handle sends reads through GetScaleValue and
 * ScaleToDisplayValue, and writes through DisplayToScaleValue and SetScaleValue.
 * DataCollection.Project_Version picks the structure, and channel_ID together with module_ID minus
 * 35 picks the element. The two static converters define the mapping in both directions and must
 * be changed together.
 */
using System;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using MyCommonFiles.MyModelClass;
using MyCommonFiles.MyModelClass.MyEnumClass;
using AudioSystem.Data.StructData;

namespace AudioSystem.Data.UserData.DynamicEQData
{
    public class HandleDynamicEQData_Gain : HandleDataBase
    {
        //处理舞台返回的结果 得到结构体参数
        public override object Data_handle(object user_State, object dataValue)
        {
            //初始默认值
            double displayValue = 0;

            // Needs a User_State. A write unboxes dataValue as double, so a boxed int or float
            // throws InvalidCastException.
            User_State userState = (User_State)user_State;
            //处理用户的请求  看是读还是写
            if (userState.readAndWrite_Type == ReadAndWrite_Type.Read)
            {
                //得到要写入的值  这个值通过用户返回的是否为正 0
                displayValue = GetDisplayValue(userState);
            }
            else if (userState.readAndWrite_Type == ReadAndWrite_Type.Write)
            {
                //得到设置的值
                SetScaleValue(userState, (double)dataValue);
            }
            // A write, or any request type other than Read and Write, returns 0. That is also the
            // displayed gain for a stored 200, so the two cases look the same to the caller.
            return displayValue;
        }

        //得到显示值
        private double GetDisplayValue(User_State userState)
        {
            //得到刻度系数  要去结构体数据里面取值
            UInt16 scale = GetScaleValue(userState);
            //根据刻度系数得到显示系数  算法
            double displayValue = ScaleToDisplayValue(scale);
            //返回显示系数

            return displayValue;
        }

        //得到刻度系数
        private UInt16 GetScaleValue(User_State userState)
        {
            // Stays 0 for output channels, Project_Version 3 or 4, and versions outside 0–10.
            // Through ScaleToDisplayValue, that 0 reads as −20, not 0.
            UInt16 scaleValue = 0;
            //根据用户请求来做相应的处理
            if (userState.channel_Type == Channel_Type.InChannel)
            {
                // Uses the same per-version dispatch as the other dynamic EQ handlers, and
                // SetScaleValue must list the same versions.
                if (DataCollection.Project_Version == 0)
                {
                    // The band index is module_ID minus 35, so module_ID 35 is element 0.
                    // channel_ID indexes input channels directly, and an out-of-range index
                    // throws.
                    scaleValue = StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 1)
                {
                   scaleValue =  StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    scaleValue = StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 3 || DataCollection.Project_Version == 4)
                { }
                else if (DataCollection.Project_Version == 5)
                {
                    scaleValue = StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    scaleValue = StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    scaleValue = StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    scaleValue = StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 9)
                {
                    scaleValue = StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    scaleValue = StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutChannel) { }

            //得到刻度系数
            return scaleValue;
        }
        /// <summary>
        /// Converts the displayed gain with DisplayToScaleValue, then stores it into the element
        /// GetScaleValue reads for the same versions. Output channels, versions 3 and 4, and
        /// unlisted versions leave the structures unchanged.
        /// </summary>
        private void SetScaleValue(User_State userState, double gain)
        {
            //把值转化为 舞台需要的系数
            UInt16 d_scaleValue = DisplayToScaleValue(gain);

            //设置刻度系数
            if (userState.channel_Type == Channel_Type.InChannel)
            {
                if (DataCollection.Project_Version == 0)
                {
                    StructData.StructUserData.stuDA0408AData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 1)
                {
                   StructData.StructUserData.stuDA0408Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 2)
                {
                    StructData.StructUserData.stuDA0206Data.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 3 || DataCollection.Project_Version == 4)
                { }
                else if (DataCollection.Project_Version == 5)
                {
                    StructData.StructUserData.stuDA0408BData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 6)
                {
                    StructData.StructUserData.stuDA0408CData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 7)
                {
                    StructData.StructUserData.stuDA0408XData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 8)
                {
                    StructData.StructUserData.stuDA0404MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 9)
                {
                   StructData.StructUserData.stuDA0408MData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
                else if (DataCollection.Project_Version == 10)
                {
                    StructData.StructUserData.stuDA0408NData.structUserData.stInChParam[userState.channel_ID].stDynamicEQ[userState.module_ID - 35].gain = d_scaleValue;
                }
            }
            else if (userState.channel_Type == Channel_Type.OutChannel)
            {
              
            }
        }
        //得到显示值的转换算法
        public static double ScaleToDisplayValue(UInt16 scaleValue)
        {
            double displayValue = 0;
            // Divides the stored value by 10 and subtracts 20: 200 gives 0, 0 gives −20, 235 gives
            // 3.5, and 350 gives 15. One stored step is therefore 0.1 of the displayed value.
            displayValue = (Convert.ToDouble(scaleValue) / 10) - 20;
            //返回计算好的显示值

            return displayValue;
        }

        /// <summary>
        /// Inverse of ScaleToDisplayValue: add 20, multiply by 10, then round to a whole number.
        /// For example, 3.5 gives 235 and 0 gives 200.
        /// </summary>
        public static UInt16 DisplayToScaleValue(double displayValue)
        {
            UInt16 scaleValue = 0;
            // Math.Round with no mode rounds halfway cases to even: 2.25 gives 222.5, which is
            // stored as 222 and reads back as 2.2. Rounding also absorbs small floating-point
            // error, so a product of 234.99999 is stored as 235.
            scaleValue = (UInt16)Math.Round((displayValue + 20)*10);

            //返回刻度系数
            return scaleValue;
        }
    }
}
