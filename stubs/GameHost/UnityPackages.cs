// Stand-in for Unity's Collections, Jobs and Mathematics packages as the game audio code names them; it is
// not Unity. Native containers are wrappers over boxed structs of the fake runtime (Il2CppRuntime.cs); no
// job system runs.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace Unity.Collections
{
    public enum Allocator { Invalid, None, Temp, TempJob, Persistent }

    /// <summary>A boxed native array: buffer pointer, length and allocator, as Unity lays it out.</summary>
    public sealed unsafe class NativeArray<T> : Il2CppSystem.ValueType where T : unmanaged
    {
        public NativeArray(IntPtr pointer) : base(pointer) { }

        struct Layout { public void* Buffer; public int Length; public Allocator Allocator; }

        Layout* Data => (Layout*)IL2CPP.il2cpp_object_unbox(Pointer);

        public int Length => Data->Length;

        public T this[int index]
        {
            get => (uint)index < (uint)Length ? ((T*)Data->Buffer)[index] : throw new IndexOutOfRangeException();
            set => ((T*)Data->Buffer)[(uint)index < (uint)Length ? index : throw new IndexOutOfRangeException()] = value;
        }
    }

    public sealed class NativeList<T> : Il2CppSystem.ValueType where T : unmanaged
    {
        public NativeList(IntPtr pointer) : base(pointer) { }
    }

    public sealed class NativeQueue<T> : Il2CppSystem.ValueType where T : unmanaged
    {
        public NativeQueue(IntPtr pointer) : base(pointer) { }

        public sealed class ParallelWriter : Il2CppSystem.ValueType
        {
            public ParallelWriter(IntPtr pointer) : base(pointer) { }
        }
    }
}

namespace Unity.Jobs
{
    /// <summary>No job system runs here: every handle is already complete.</summary>
    public struct JobHandle
    {
        private IntPtr jobGroup;
        private int version;
    }
}

namespace Unity.Mathematics
{
    public struct float2 { public float x, y; }
    public struct float3 { public float x, y, z; }
}
