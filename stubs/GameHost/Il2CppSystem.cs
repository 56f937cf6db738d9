// Stand-in for the game's Il2Cpp base class library (Il2CppSystem.*) as the proxies use it; it is not
// that library. Each type is a wrapper over an object of the fake runtime (Il2CppRuntime.cs).
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }

        public Object() { }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer) { }

        public ValueType() { }
    }

    public class Delegate : Object
    {
        public Delegate(IntPtr pointer) : base(pointer) { }
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer) { }
    }

    public sealed class Action : MulticastDelegate { public Action(IntPtr pointer) : base(pointer) { } }
    public sealed class Action<T> : MulticastDelegate { public Action(IntPtr pointer) : base(pointer) { } }
    public sealed class Action<T1, T2> : MulticastDelegate { public Action(IntPtr pointer) : base(pointer) { } }
    public sealed class Func<TResult> : MulticastDelegate { public Func(IntPtr pointer) : base(pointer) { } }
    public class IAsyncResult : Object { public IAsyncResult(IntPtr pointer) : base(pointer) { } }
    public sealed class Random : Object { public Random(IntPtr pointer) : base(pointer) { } }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    /// <summary>A type object stands for a class of the fake runtime; its pointer is the class handle.</summary>
    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer) { }

        public static Type internal_from_handle(IntPtr handle) => Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Type>(handle);

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Pointer };

        /// <summary>One class per generic instantiation, named after the open class and its arguments.</summary>
        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            string name = FakeRuntime.Class(Pointer).Name + "[";
            for (int i = 0; i < typeArguments.Length; i++) name += (i > 0 ? "," : "") + FakeRuntime.Class(typeArguments[i].Pointer).Name;
            return internal_from_handle(FakeRuntime.ClassByName(name + "]").Handle);
        }
    }
}

namespace Il2CppSystem.Reflection
{
    /// <summary>A method object stands for a method handle; closing a generic method keeps the open handle.</summary>
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer) { }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments) => this;
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Object { public IEnumerator(IntPtr pointer) : base(pointer) { } }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Object { public IEnumerable(IntPtr pointer) : base(pointer) { } }
    public class IEnumerator<T> : Object { public IEnumerator(IntPtr pointer) : base(pointer) { } }
    public class IEqualityComparer<T> : Object { public IEqualityComparer(IntPtr pointer) : base(pointer) { } }
    public class IList<T> : Object { public IList(IntPtr pointer) : base(pointer) { } }
    public class IReadOnlyDictionary<TKey, TValue> : Object { public IReadOnlyDictionary(IntPtr pointer) : base(pointer) { } }

    public class List<T> : Object { public List(IntPtr pointer) : base(pointer) { } }
    public class Queue<T> : Object { public Queue(IntPtr pointer) : base(pointer) { } }
    public class Dictionary<TKey, TValue> : Object { public Dictionary(IntPtr pointer) : base(pointer) { } }

    public class HashSet<T> : Object
    {
        public HashSet(IntPtr pointer) : base(pointer) { }

        public sealed class Enumerator : ValueType { public Enumerator(IntPtr pointer) : base(pointer) { } }
    }
}
