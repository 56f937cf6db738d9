/*
 * Converts values to and from raw bytes: byte arrays pass through, strings use ASCII, and other
 * values are copied through an unmanaged buffer sized by Marshal.SizeOf and freed in finally.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MyCommonFiles.MyMethods
{
    /// <summary>
    /// 结构体与字节数组互转（Pack=1 的通讯结构体，按 Marshal 布局）。
    /// 字节数组比结构体短时，其余部分补零。
    /// </summary>
    public static class SerializationTool
    {
        public static byte[] StructToBytes(object structObj)
        {
            // Byte arrays are returned as the same instance, not copied.
            if (structObj is byte[] raw)
                return raw;
            if (structObj is string str)
                return Encoding.ASCII.GetBytes(str);
            int size = Marshal.SizeOf(structObj);
            byte[] bytes = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // fDeleteOld is false because the buffer is freshly allocated and holds no earlier
                // structure.
                Marshal.StructureToPtr(structObj, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }

        public static byte[] StructToBytes<T>(T structObj)
        {
            // Boxes the value so the object overload handles it.
            return StructToBytes((object)structObj);
        }

        public static object BytesToStruct(byte[] bytes, Type type)
        {
            if (type == typeof(string))
                return Encoding.ASCII.GetString(bytes);
            int size = Marshal.SizeOf(type);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                byte[] buffer = new byte[size];
                // Non-null input shorter than the layout is zero-padded and longer input is cut to
                // size, so inputs of any length fill the layout.
                Array.Copy(bytes, buffer, Math.Min(bytes.Length, size));
                Marshal.Copy(buffer, 0, ptr, size);
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
