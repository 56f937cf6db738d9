// Stand-in for the Il2Cpp interop library the game's proxies are written against (object base, class
// pointer store, wrapper pool, native exceptions, arrays, attributes); it is not that library. Works on
// the fake runtime in Il2CppRuntime.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        /// <summary>
        /// Pointer here is a plain stored value with no GC handle behind it, so reading it never
        /// fails; the library's Il2CppObjectBase instead holds a GC handle and throws
        /// ObjectCollectedException once the native object has been collected.
        /// </summary>
        public IntPtr Pointer { get; }

        /// <summary>Wraps a native object and offers the wrapper to the pool.</summary>
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
            Il2CppObjectPool.Add(this);
        }

        /// <summary>A new native object of the class stored for this wrapper's own type.</summary>
        protected Il2CppObjectBase()
        {
            Pointer = IL2CPP.il2cpp_object_new(FakeRuntime.StoredClass(GetType()));
            Il2CppObjectPool.Add(this);
        }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        static IntPtr ptr;

        /// <summary>Reading runs T's static constructor (which stores T's class); a type that stores none gets a class by its name.</summary>
        public static IntPtr NativeClassPtr
        {
            get
            {
                if (ptr == IntPtr.Zero) RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
                if (ptr == IntPtr.Zero) NativeClassPtr = FakeRuntime.ClassByName(typeof(T).FullName ?? typeof(T).Name).Handle;
                return ptr;
            }
            set
            {
                ptr = value;
                FakeRuntime.Register(value, typeof(T));
            }
        }
    }

    public class Il2CppException : Exception
    {
        /// <summary>
        /// This stub's message holds only the exception pointer in hex, while the library's
        /// Il2CppException builds its message from the native exception's own text and stack trace.
        /// </summary>
        public Il2CppException(IntPtr exception) : base("Il2Cpp exception 0x" + exception.ToString("x")) { }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        static readonly Dictionary<IntPtr, object> Pool = new();

        /// <summary>Keeps the first wrapper of a pointer, or a later one of a more derived type.</summary>
        internal static void Add(Il2CppObjectBase obj)
        {
            if (obj.Pointer == IntPtr.Zero) return;
            lock (Pool)
                if (!Pool.TryGetValue(obj.Pointer, out var o) || o.GetType() != obj.GetType() && o.GetType().IsInstanceOfType(obj))
                    Pool[obj.Pointer] = obj;
        }

        /// <summary>The wrapper already made for this pointer, else a new one through T's (IntPtr) constructor.</summary>
        public static T Get<T>(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return default;
            lock (Pool)
                if (Pool.TryGetValue(ptr, out var o) && o is T t) return t;
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { ptr }, null);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array: object header, bounds, length at +24, elements from +32.</summary>
    public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase, IEnumerable<T>
    {
        protected Il2CppArrayBase(IntPtr pointer) : base(pointer) { }

        protected static IntPtr Allocate(long length, int elementSize)
        {
            IntPtr p = FakeRuntime.NewObject(FakeRuntime.ClassByName("System.Array"), (int)(16 + length * elementSize));
            *(long*)(p + 24) = length;
            return p;
        }

        protected IntPtr Element(int index, int elementSize) =>
            (uint)index < (uint)Length ? Pointer + 32 + index * elementSize : throw new IndexOutOfRangeException();

        public int Length => (int)*(long*)(Pointer + 24);

        public abstract T this[int index] { get; set; }

        public static Il2CppArrayBase<T> WrapNativeGenericArrayPointer(IntPtr pointer) => pointer == IntPtr.Zero ? null :
            (Il2CppArrayBase<T>)typeof(Il2CppObjectPool).GetMethod(nameof(Il2CppObjectPool.Get)).MakeGenericMethod(
                (typeof(T).IsValueType ? typeof(Il2CppStructArray<>) : typeof(Il2CppReferenceArray<>)).MakeGenericType(typeof(T))).Invoke(null, new object[] { pointer });

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Length; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

        public override T this[int index]
        {
            get => *(T*)Element(index, sizeof(T));
            set => *(T*)Element(index, sizeof(T)) = value;
        }
    }

    public unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : class
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer) { }

        public Il2CppReferenceArray(long size) : base(Allocate(size, IntPtr.Size)) { }

        public Il2CppReferenceArray(T[] array) : this((long)array.Length)
        {
            for (int i = 0; i < array.Length; i++) this[i] = array[i];
        }

        public override T this[int index]
        {
            get => Il2CppObjectPool.Get<T>(*(IntPtr*)Element(index, IntPtr.Size));
            set => *(IntPtr*)Element(index, IntPtr.Size) = (value as Il2CppObjectBase)?.Pointer ?? IntPtr.Zero;
        }
    }

    public unsafe class Il2CppStringArray : Il2CppArrayBase<string>
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer) { }

        public override string this[int index]
        {
            get => IL2CPP.Il2CppStringToManaged(*(IntPtr*)Element(index, IntPtr.Size));
            set => *(IntPtr*)Element(index, IntPtr.Size) = IL2CPP.ManagedStringToIl2Cpp(value);
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count) => Count = count;
        public int Count { get; }
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;
        public string ObfuscatedName { get; }
    }
}

// Namespaces of the interop library that the proxies name in usings without using a member from them.
namespace Il2CppInterop.Common { public static class Il2CppInteropUtils { } }
namespace Il2CppInterop.Common.XrefScans { public static class XrefScanner { } }
namespace Il2CppInterop.Runtime.Attributes { [AttributeUsage(AttributeTargets.All)] public sealed class HideFromIl2CppAttribute : Attribute { } }
namespace Il2CppInterop.Runtime.Injection { public static class ClassInjector { } }
namespace Il2CppInterop.Runtime.InteropTypes.Fields { public sealed class Il2CppValueField<T> { } }
namespace Il2CppInterop.Runtime.Runtime.VersionSpecific.Class { public interface INativeClassStructHandler { } }
namespace Il2CppInterop.Runtime.Runtime.VersionSpecific.FieldInfo { public interface INativeFieldInfoStructHandler { } }
namespace Il2CppInterop.Runtime.Runtime.VersionSpecific.MethodInfo { public interface INativeMethodInfoStructHandler { } }
namespace Il2CppInterop.Runtime.Runtime.VersionSpecific.Type { public interface INativeTypeStructHandler { } }
namespace Il2CppInterop.Runtime.Runtime.VersionSpecific.TypeSignature { public interface INativeTypeSignatureStructHandler { } }
namespace Il2CppInterop.Runtime.Runtime.VersionSpecificImplementations { public static class UnityVersionHandler { } }
namespace Il2CppInterop.Runtime.Startup { public static class Il2CppInteropRuntime { } }
namespace Il2CppInterop.Runtime.ReferenceParameters { public sealed class Il2CppReferenceParameter<T> { } }
