/*
 * 数据帧格式（客户端与设备替身 stubs/Device 共用此文件）
 *
 *   字节   内容
 *   0      帧头 0xA5
 *   1      version            版本
 *   2      device_Number      设备号（0xFF = 广播/搜索）
 *   3      dataFrame_Type     帧命令（= 应答它的 FrameAction 的 currentType）
 *   4      机型：设备回帧里是设备型号（ReadDeviceId/ReadGroup 读 buffer[4]）；客户端发帧里是 Linkage（联动通道位）
 *   5      user_ID            用户程序号
 *   6      channel_Type       通道类型
 *   7      channel_ID         通道号
 *   8      module_ID          模块号
 *   9      data_ID            数据号
 *   10     readAndWrite_Type  读/写
 *   11,12  数据长度 len，小端（低字节在 11）
 *   13..   数据 len 字节
 *   13+len 校验：字节 0..12+len 之和的低 8 位
 *
 * 一帧共 14 + len 字节。UDP 每个报文一帧；TCP、串口、USB 是字节流，用 TakeFrames 按帧头和长度切帧，
 * 校验不符的帧丢弃。
 */
using MyCommonFiles.MyModelClass.MyEnumClass;
using MyCommonFiles.MyModelClass.SystemAndUserState;
using System;
using System.Collections.Generic;

namespace MyCommonFiles.MyCommunication.MyMessageQueue
{
    /// <summary>
    /// Builds, checks and splits frames in the layout above; TakeFrames relies on Parse for its
    /// length and checksum test, so Build and Parse must agree on every byte offset.
    /// </summary>
    public static class FrameFormat
    {
        public const byte Head = 0xA5;
        public const int HeaderLength = 13;

        /// <summary>
        /// 组帧；byte4 为机型（设备回帧）或联动位（客户端发帧）
        /// </summary>
        public static byte[] Build(byte[] data, User_State st, byte byte4)
        {
            int len = data == null ? 0 : data.Length;
            // A null payload gives len 0 and a 14-byte frame with no data.
            byte[] frame = new byte[HeaderLength + len + 1];
            frame[0] = Head;
            frame[1] = st.version;
            frame[2] = st.device_Number;
            frame[3] = (byte)st.dataFrame_Type;
            frame[4] = byte4;
            frame[5] = st.user_ID;
            frame[6] = (byte)st.channel_Type;
            frame[7] = st.channel_ID;
            frame[8] = st.module_ID;
            frame[9] = st.data_ID;
            frame[10] = (byte)st.readAndWrite_Type;
            // The length is stored little-endian, so len 300 puts 0x2C in byte 11 and 0x01 in byte
            // 12.
            frame[11] = (byte)len;
            frame[12] = (byte)(len >> 8);
            if (len > 0)
                Array.Copy(data, 0, frame, HeaderLength, len);
            // The checksum covers every byte before it, including the header; for len 2 it sums
            // bytes 0..14 and goes into byte 15.
            frame[HeaderLength + len] = Sum(frame, HeaderLength + len);
            return frame;
        }

        /// <summary>
        /// 解析帧头；帧头字节、长度或校验不符时返回 null
        /// </summary>
        public static User_State Parse(byte[] frame)
        {
            // The length field at bytes 11..12 must exist before it is read, so anything under 14
            // bytes is rejected first.
            if (frame == null || frame.Length < HeaderLength + 1 || frame[0] != Head)
                return null;
            int len = frame[11] + frame[12] * 256;
            // Bytes after the checksum are allowed. The frame fails only if it is shorter than its
            // own length says or its checksum differs.
            if (HeaderLength + len + 1 > frame.Length || frame[HeaderLength + len] != Sum(frame, HeaderLength + len))
                return null;
            // Byte 4 is always returned as Linkage, even when the sender put a model number there.
            return new User_State
            {
                version = frame[1],
                device_Number = frame[2],
                dataFrame_Type = (DataFrame_Type)frame[3],
                Linkage = frame[4],
                user_ID = frame[5],
                channel_Type = (Channel_Type)frame[6],
                channel_ID = frame[7],
                module_ID = frame[8],
                data_ID = frame[9],
                readAndWrite_Type = (ReadAndWrite_Type)frame[10],
            };
        }

        /// <summary>
        /// 从字节流缓冲里取出完整的帧（跳过帧头前的杂字节，不完整的帧留在缓冲里）
        /// </summary>
        public static List<byte[]> TakeFrames(List<byte> stream)
        {
            List<byte[]> frames = new List<byte[]>();
            while (true)
            {
                // Bytes before the first 0xA5 are noise and are dropped; if there is no 0xA5 at
                // all, the whole buffer is cleared.
                int start = stream.IndexOf(Head);
                if (start < 0)
                {
                    stream.Clear();
                    break;
                }
                stream.RemoveRange(0, start);
                // With fewer than 13 bytes the length field has not fully arrived, so the partial
                // frame stays for the next call.
                if (stream.Count < HeaderLength)
                    break;
                int total = HeaderLength + stream[11] + stream[12] * 256 + 1;
                if (stream.Count < total)
                    break;
                byte[] frame = stream.GetRange(0, total).ToArray();
                // On a bad frame only its leading 0xA5 is removed, so a real head inside the
                // rejected span is still found on the next pass.
                if (Parse(frame) == null)
                {
                    stream.RemoveAt(0);
                    continue;
                }
                stream.RemoveRange(0, total);
                frames.Add(frame);
            }
            return frames;
        }

        /// <summary>
        /// Returns the low 8 bits of the plain sum of bytes 0..count-1; the int cannot overflow for
        /// any count a 16-bit length allows.
        /// </summary>
        private static byte Sum(byte[] frame, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += frame[i];
            return (byte)sum;
        }
    }
}
