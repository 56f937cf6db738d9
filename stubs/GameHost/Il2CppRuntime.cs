// Stand-in for the game's Il2Cpp runtime (the native host of the game audio proxies); it is not the
// runtime itself. A small managed fake on real unmanaged memory: classes by name, fields at fixed
// 64-byte slots after a 16-byte object header, zeroed objects, boxing, strings, static field storage,
// and il2cpp_runtime_invoke, which runs a property's get_X/set_X against the field the proxy declares
// for X (X or <X>k__BackingField) and otherwise returns the default of the return type (a null result).
// No game logic runs here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj?.Pointer ?? throw new NullReferenceException("Il2Cpp object is null");

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            FakeRuntime.ClassByName(namespaze.Length == 0 ? className : namespaze + "." + className).Handle;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) =>
            FakeRuntime.ClassByName(FakeRuntime.Class(enclosingType).Name + "+" + nestedTypeName).Handle;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => FakeRuntime.Class(clazz).Field(fieldName).Handle;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => FakeRuntime.Class(clazz).Method(token).Handle;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => GetIl2CppMethodByToken(clazz, (int)token);

        public static void il2cpp_runtime_class_init(IntPtr klass) { }

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)FakeRuntime.Field(field).Offset;

        public static IntPtr il2cpp_object_new(IntPtr klass) => FakeRuntime.NewObject(FakeRuntime.Class(klass), 0);

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data)
        {
            var cls = FakeRuntime.Class(klass);
            int size = Math.Max(FakeRuntime.Slot, cls.Size - FakeRuntime.Header);
            IntPtr box = FakeRuntime.NewObject(cls, size);
            Buffer.MemoryCopy((void*)data, (void*)(box + FakeRuntime.Header), size, size);
            return box;
        }

        /// <summary>The data of a boxed value; a null result (a method the stand-in does not run) unboxes to zeros.</summary>
        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj == IntPtr.Zero ? FakeRuntime.Zeros : obj + FakeRuntime.Header;

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;

        public static void il2cpp_field_get_value(IntPtr obj, IntPtr field, void* value)
        {
            var f = FakeRuntime.Field(field);
            FakeRuntime.Copy(obj + f.Offset, (IntPtr)value, f.ValueSize);
        }

        /// <summary>Reference fields take the object pointer itself, value fields a pointer to the value.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            var f = FakeRuntime.Field(field);
            if (f.IsReference) *(IntPtr*)f.Static = (IntPtr)value;
            else FakeRuntime.Copy((IntPtr)value, f.Static, f.ValueSize);
        }

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            var f = FakeRuntime.Field(field);
            FakeRuntime.Copy(f.Static, (IntPtr)value, f.IsReference ? IntPtr.Size : f.ValueSize);
        }

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            exc = IntPtr.Zero;
            return FakeRuntime.Invoke(FakeRuntime.Method(method), obj, param);
        }

        /// <summary>The same call for the proxies that pass the exception slot by ref.</summary>
        public static IntPtr il2cpp_runtime_invoke<TExc>(IntPtr method, IntPtr obj, void** param, ref TExc exc) where TExc : unmanaged
        {
            exc = default;
            return il2cpp_runtime_invoke(method, obj, param, out _);
        }

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => method;

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => method;

        public static IntPtr ManagedStringToIl2Cpp(string str) => FakeRuntime.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) =>
            il2CppString == IntPtr.Zero ? null : FakeRuntime.Strings[il2CppString];

        public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (isFieldPointer && !typeof(T).IsValueType) pointer = *(IntPtr*)pointer;
            if (typeof(T).IsValueType) return Unsafe.Read<T>((void*)(valueTypeWouldBeBoxed && !isFieldPointer ? il2cpp_object_unbox(pointer) : pointer));
            if (typeof(T) == typeof(string)) return (T)(object)Il2CppStringToManaged(pointer);
            return pointer == IntPtr.Zero ? default : Il2CppObjectPool.Get<T>(pointer);
        }
    }

    /// <summary>Lets a caller watch the host: called on every il2cpp_runtime_invoke with the method's name, the object
    /// and the argument slots (void**); a non-zero result is returned to the proxy instead of the stand-in's own.</summary>
    public static class HostStandIn
    {
        public static Func<string, IntPtr, IntPtr, IntPtr> OnInvoke;
    }

    /// <summary>The fake runtime's own records: classes, fields, methods and the memory they describe.</summary>
    internal static unsafe class FakeRuntime
    {
        internal const int Header = 16, Slot = 64;
        internal static readonly IntPtr Zeros = Alloc(256);
        internal static readonly ConcurrentDictionary<IntPtr, string> Strings = new();
        static readonly ConcurrentDictionary<IntPtr, object> Handles = new();
        static readonly ConcurrentDictionary<string, FakeClass> Classes = new();

        internal static IntPtr Alloc(int size) => (IntPtr)NativeMemory.AllocZeroed((nuint)size);

        internal static IntPtr NewHandle(object record)
        {
            IntPtr h = Alloc(8);
            Handles[h] = record;
            return h;
        }

        internal static FakeClass Class(IntPtr h) => (FakeClass)Handles[h];
        internal static FakeField Field(IntPtr h) => (FakeField)Handles[h];
        internal static FakeMethod Method(IntPtr h) => h == IntPtr.Zero ? null : (FakeMethod)Handles[h];

        /// <summary>The class of an object of this runtime, or null.</summary>
        internal static FakeClass ClassOf(IntPtr obj) =>
            obj != IntPtr.Zero && Handles.TryGetValue(*(IntPtr*)obj, out var c) ? c as FakeClass : null;

        internal static FakeClass ClassByName(string name)
        {
            lock (Classes) return Classes.GetOrAdd(name, n => new FakeClass(n));
        }

        /// <summary>A zeroed object: the header holds the class handle, the fields (at least one slot) follow.</summary>
        internal static IntPtr NewObject(FakeClass cls, int dataSize)
        {
            IntPtr p = Alloc(Math.Max(cls.Size, Header + Math.Max(dataSize, Slot)));
            *(IntPtr*)p = cls.Handle;
            return p;
        }

        internal static IntPtr NewString(string s)
        {
            if (s == null) return IntPtr.Zero;
            IntPtr p = NewObject(ClassByName("System.String"), 0);
            Strings[p] = s;
            return p;
        }

        internal static void Copy(IntPtr from, IntPtr to, int size) => Buffer.MemoryCopy((void*)from, (void*)to, size, size);

        /// <summary>Called when a proxy stores its class pointer: ties the class to the proxy type and to its base class.</summary>
        internal static void Register(IntPtr klass, Type type)
        {
            if (klass == IntPtr.Zero) return;
            var cls = Class(klass);
            if (cls.Types.Contains(type)) return;
            cls.Types.Add(type);
            if (cls.Parent != null || cls.Fields.Count > 0 || type.BaseType == null) return;
            IntPtr parent = StoredClass(type.BaseType);
            if (parent != IntPtr.Zero && parent != klass)
            {
                cls.Parent = Class(parent);
                cls.Size = cls.Parent.Size;
            }
        }

        /// <summary>Il2CppClassPointerStore&lt;t&gt;.NativeClassPtr.</summary>
        internal static IntPtr StoredClass(Type t) => (IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(t)
            .GetProperty(nameof(Il2CppClassPointerStore<object>.NativeClassPtr)).GetValue(null);

        /// <summary>get_X / set_X read or write the field declared for X; any other method returns a null result.</summary>
        internal static IntPtr Invoke(FakeMethod m, IntPtr obj, void** args)
        {
            if (m == null) return IntPtr.Zero;
            string name = m.Name ?? "";
            IntPtr seen = HostStandIn.OnInvoke?.Invoke(name, obj, (IntPtr)args) ?? IntPtr.Zero;
            if (seen != IntPtr.Zero) return seen;
            bool get = name.StartsWith("get_"), set = name.StartsWith("set_");
            if (!get && !set) return IntPtr.Zero;
            FakeClass owner = ClassOf(obj);
            FakeField f = owner?.PropertyField(name.Substring(4)) ?? m.Class.PropertyField(name.Substring(4));
            if (f == null) return IntPtr.Zero;
            IntPtr addr = f.Class.IsBaseOf(owner) ? obj + f.Offset : f.Static;
            if (set)
            {
                if (f.IsReference) *(IntPtr*)addr = (IntPtr)args[0];
                else Copy((IntPtr)args[0], addr, f.ValueSize);
                return IntPtr.Zero;
            }
            if (f.IsReference) return *(IntPtr*)addr;
            IntPtr box = NewObject(ClassByName("System.ValueType"), Slot);
            Copy(addr, box + Header, f.ValueSize);
            return box;
        }

        /// <summary>Byte size of a value as the proxies read it (bool is one byte).</summary>
        internal static int SizeOf(Type t) => (int)typeof(Unsafe).GetMethod(nameof(Unsafe.SizeOf)).MakeGenericMethod(t).Invoke(null, null);
    }

    internal sealed class FakeClass
    {
        internal readonly string Name;
        internal readonly IntPtr Handle;
        internal FakeClass Parent;
        internal int Size = FakeRuntime.Header;
        internal readonly List<FakeField> Fields = new();
        internal readonly List<Type> Types = new();
        readonly Dictionary<int, FakeMethod> methods = new();

        internal FakeClass(string name) { Name = name; Handle = FakeRuntime.NewHandle(this); }

        internal FakeField Field(string name)
        {
            lock (Fields)
            {
                var f = Fields.Find(x => x.Name == name);
                if (f == null)
                {
                    Fields.Add(f = new FakeField(this, name, Size));
                    Size += FakeRuntime.Slot;
                }
                return f;
            }
        }

        internal bool IsBaseOf(FakeClass c)
        {
            for (; c != null; c = c.Parent) if (c == this) return true;
            return false;
        }

        internal FakeMethod Method(int token)
        {
            lock (methods)
            {
                if (!methods.TryGetValue(token, out var m)) methods[token] = m = new FakeMethod(this);
                return m;
            }
        }

        /// <summary>The field named X or &lt;X&gt;k__BackingField for an accessor name "X_Public_get_…" (longest X wins), up the base classes.</summary>
        internal FakeField PropertyField(string accessor)
        {
            FakeField best = null;
            for (var c = this; c != null; c = c.Parent)
                foreach (var f in c.Fields)
                    if (accessor.StartsWith(f.PropertyName + "_") && (best == null || f.PropertyName.Length > best.PropertyName.Length))
                        best = f;
            return best;
        }

        /// <summary>The handle's name from the proxy's own static field that holds it (prefix stripped).</summary>
        internal string HandleName(IntPtr handle, string prefix)
        {
            foreach (var t in Types)
                foreach (var fi in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (fi.Name.StartsWith(prefix) && (fi.FieldType == typeof(IntPtr)) && (IntPtr)fi.GetValue(null) == handle)
                        return fi.Name.Substring(prefix.Length);
            return null;
        }
    }

    internal sealed unsafe class FakeField
    {
        internal readonly FakeClass Class;
        internal readonly string Name, PropertyName;
        internal readonly int Offset;
        internal readonly IntPtr Handle;
        IntPtr staticData;
        Type type;

        internal FakeField(FakeClass cls, string name, int offset)
        {
            Class = cls; Name = name; Offset = offset;
            PropertyName = name.StartsWith("<") && name.EndsWith(">k__BackingField") ? name.Substring(1, name.Length - 17) : name;
            Handle = FakeRuntime.NewHandle(this);
        }

        internal IntPtr Static => staticData != IntPtr.Zero ? staticData : staticData = FakeRuntime.Alloc(FakeRuntime.Slot);

        /// <summary>The type of the proxy property that reads this field (named after its NativeFieldInfoPtr_ handle), else of the property X it backs.</summary>
        internal Type Type
        {
            get
            {
                if (type != null) return type;
                foreach (var name in new[] { Class.HandleName(Handle, "NativeFieldInfoPtr_"), PropertyName })
                    foreach (var t in Class.Types)
                    {
                        var p = name == null ? null : t.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                        if (p != null) return type = p.PropertyType;
                    }
                return typeof(IntPtr);
            }
        }

        internal bool IsReference => !Type.IsValueType;
        internal int ValueSize => IsReference ? IntPtr.Size : Math.Min(FakeRuntime.Slot, FakeRuntime.SizeOf(Type));
    }

    internal sealed class FakeMethod
    {
        internal readonly FakeClass Class;
        internal readonly IntPtr Handle;
        string name;

        internal FakeMethod(FakeClass cls) { Class = cls; Handle = FakeRuntime.NewHandle(this); }

        internal string Name => name ??= Class.HandleName(Handle, "NativeMethodInfoPtr_");
    }
}
