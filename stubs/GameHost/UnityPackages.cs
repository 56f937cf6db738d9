// Stand-in for Unity's Collections, Jobs and Mathematics packages as the game audio code names them; it is
// not Unity. Native containers are wrappers over boxed structs of the fake runtime (Il2CppRuntime.cs); no
// job system runs.
using System;
using System.Runtime.InteropServices;

namespace Unity.Collections
{
    /// <summary>A boxed native array, as the proxies hand it out.</summary>
    public sealed class NativeArray<T> : Il2CppSystem.ValueType where T : unmanaged
    {
        public NativeArray(IntPtr pointer) : base(pointer) { }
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
