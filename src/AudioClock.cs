/*
 * Wraps a native AudioClock object so managed code can reach its alarm queues, buffers and
 * methods. The static constructor resolves the class, field and method handles once. After that,
 * every method call goes through Invoke, which calls il2cpp_runtime_invoke. Every field access
 * reads or writes memory at the object's address plus the field's offset. Global alarms sit in
 * per-phase priority queues keyed by a double time or an int frame, while per-source alarms sit in
 * a dictionary of float-keyed queues. Reference reads are wrapped through Il2CppObjectPool, and
 * reference writes go through the GC write barrier.
 */
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Rendering;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

/*
	Schedule an event on the dsp clock.

	Usage:
	- Call AddAlarm with a delegate that will fire once the clock runs through the TargetTime.
*/
public class AudioClock : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles are filled in by the static constructor, and FieldAddress turns each one into
	/// a byte offset inside this object.
	/// </summary>
	private static readonly nint FieldInitialized;
	private static readonly nint FieldAlarmsUpdate;
	private static readonly nint FieldAlarmsFixedUpdate;
	private static readonly nint FieldAlarmsLateUpdate;
	private static readonly nint FieldAlarmsSlowUpdate;
	private static readonly nint FieldAlarmsLateUpdateByFrame;
	private static readonly nint FieldAscAlarms;
	private static readonly nint FieldAscsToRemove;
	private static readonly nint FieldAscsToIterate;
	private static readonly nint FieldExecutionBuffer;
	private static readonly nint FieldExecutionBufferInt;

	/// <summary>
	/// Method handles are passed to Invoke. Static methods are called with a zero instance pointer.
	/// </summary>
	private static readonly nint MethodGetInitialized;
	private static readonly nint MethodGetDSPTime;
	private static readonly nint MethodInitialize;
	private static readonly nint MethodFireFrameAlarms;
	private static readonly nint MethodFireASCAlarms;
	private static readonly nint MethodConstructor;
	private static readonly nint MethodAscAlarmQueueHelper;

	static AudioClock()
	{
		// The class is looked up in AudioSystem.dll with an empty namespace. Storing the pointer
		// in Il2CppClassPointerStore lets the parameterless constructor allocate through
		// il2cpp_object_new.
		nint classPtr = IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "AudioClock");
		Il2CppClassPointerStore<AudioClock>.NativeClassPtr = classPtr;
		// This runs the native class's static initialisation before any field or method below is
		// touched.
		IL2CPP.il2cpp_runtime_class_init(classPtr);

		// These lookups go by native field name, so each string must match the native class
		// exactly.
		FieldInitialized = IL2CPP.GetIl2CppField(classPtr, "_initialized");
		FieldAlarmsUpdate = IL2CPP.GetIl2CppField(classPtr, "_alarmsUpdate");
		FieldAlarmsFixedUpdate = IL2CPP.GetIl2CppField(classPtr, "_alarmsFixedUpdate");
		FieldAlarmsLateUpdate = IL2CPP.GetIl2CppField(classPtr, "_alarmsLateUpdate");
		FieldAlarmsSlowUpdate = IL2CPP.GetIl2CppField(classPtr, "_alarmsSlowUpdate");
		FieldAlarmsLateUpdateByFrame = IL2CPP.GetIl2CppField(classPtr, "_alarmsLateUpdateByFrame");
		FieldAscAlarms = IL2CPP.GetIl2CppField(classPtr, "_ascAlarms");
		FieldAscsToRemove = IL2CPP.GetIl2CppField(classPtr, "_ascsToRemove");
		FieldAscsToIterate = IL2CPP.GetIl2CppField(classPtr, "_ascsToIterate");
		FieldExecutionBuffer = IL2CPP.GetIl2CppField(classPtr, "_executionBuffer");
		FieldExecutionBufferInt = IL2CPP.GetIl2CppField(classPtr, "_executionBufferInt");

		// Methods are found by metadata token rather than by name.
		MethodGetInitialized = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663368);
		MethodGetDSPTime = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663369);
		MethodInitialize = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663370);
		MethodFireFrameAlarms = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663376);
		MethodFireASCAlarms = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663377);
		MethodConstructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663381);
		MethodAscAlarmQueueHelper = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663382);
	}

	public virtual unsafe bool Initialized
    {
        [CallerCount(0)]
        get
        {
            // The native getter returns a boxed bool, and unboxing yields a pointer to the raw
            // value.
            nint result = Invoke(MethodGetInitialized, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }

	public static unsafe double DSPTime
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 598988, XrefRangeEnd = 598989, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // DSPTime is static, so the instance argument is 0, and the boxed double is unboxed
            // the same way.
            nint result = Invoke(MethodGetDSPTime, 0, null);
            return *(double*)IL2CPP.il2cpp_object_unbox(result);
        }
    }

	public unsafe bool _initialized
	{
		// Reads and writes the field in place with no native call, whereas Initialized goes
		// through the native getter.
		get { return *(bool*)FieldAddress(FieldInitialized); }
		set { *(bool*)FieldAddress(FieldInitialized) = value; }
	}

	// when does this update alarm go off?
	public CustomPriorityQueue<Il2CppSystem.Action<double>, double> _alarmsUpdate
	{
		// The priority type is double, a clock time, for all four per-phase queues.
		get { return GetReference<CustomPriorityQueue<Il2CppSystem.Action<double>, double>>(FieldAlarmsUpdate); }
		set { SetReference(FieldAlarmsUpdate, value); }
	}
	// when does this fixedupdate alarm go off?
	public CustomPriorityQueue<Il2CppSystem.Action<double>, double> _alarmsFixedUpdate
	{
		get { return GetReference<CustomPriorityQueue<Il2CppSystem.Action<double>, double>>(FieldAlarmsFixedUpdate); }
		set { SetReference(FieldAlarmsFixedUpdate, value); }
	}
	// when does this lateupdate alarm go off?
	public CustomPriorityQueue<Il2CppSystem.Action<double>, double> _alarmsLateUpdate
	{
		get { return GetReference<CustomPriorityQueue<Il2CppSystem.Action<double>, double>>(FieldAlarmsLateUpdate); }
		set { SetReference(FieldAlarmsLateUpdate, value); }
	}
	// when does this slowupdate alarm go off?
	public CustomPriorityQueue<Il2CppSystem.Action<double>, double> _alarmsSlowUpdate
	{
		get { return GetReference<CustomPriorityQueue<Il2CppSystem.Action<double>, double>>(FieldAlarmsSlowUpdate); }
		set { SetReference(FieldAlarmsSlowUpdate, value); }
	}
	// when does this lateupdate alarm go off? (by frame count)
	public CustomPriorityQueue<Il2CppSystem.Action<int>, int> _alarmsLateUpdateByFrame
	{
		// Unlike the time queues, this queue is keyed by an int frame count and holds Action<int>.
		get { return GetReference<CustomPriorityQueue<Il2CppSystem.Action<int>, int>>(FieldAlarmsLateUpdateByFrame); }
		set { SetReference(FieldAlarmsLateUpdateByFrame, value); }
	}

	/*
	Alarms per AudioSourceController, evaluated separately from the global ones.
	*/
	public Dictionary<AudioSourceController, CustomPriorityQueue<Il2CppSystem.Action<double>, float>> _ascAlarms
	{
		// The inner queues use float priorities, not the double used by the global queues.
		get { return GetReference<Dictionary<AudioSourceController, CustomPriorityQueue<Il2CppSystem.Action<double>, float>>>(FieldAscAlarms); }
		set { SetReference(FieldAscAlarms, value); }
	}

	public List<AudioSourceController> _ascsToRemove
	{
		// Assigning through the setter swaps the native reference; the previous list is left as it
		// was.
		get { return GetReference<List<AudioSourceController>>(FieldAscsToRemove); }
		set { SetReference(FieldAscsToRemove, value); }
	}
	public List<AudioSourceController> _ascsToIterate
	{
		get { return GetReference<List<AudioSourceController>>(FieldAscsToIterate); }
		set { SetReference(FieldAscsToIterate, value); }
	}

	public List<Il2CppSystem.Action<double>> _executionBuffer
	{
		// The element type matches the values of the double-keyed queues.
		get { return GetReference<List<Il2CppSystem.Action<double>>>(FieldExecutionBuffer); }
		set { SetReference(FieldExecutionBuffer, value); }
	}
	public List<Il2CppSystem.Action<int>> _executionBufferInt
	{
		// The element type matches the values of _alarmsLateUpdateByFrame.
		get { return GetReference<List<Il2CppSystem.Action<int>>>(FieldExecutionBufferInt); }
		set { SetReference(FieldExecutionBufferInt, value); }
	}

	[CallerCount(0)]
	public unsafe void Initialize()
	{
		// Takes no arguments and ignores the return value; a native exception surfaces as a
		// managed throw through Invoke.
		Invoke(MethodInitialize, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
	}

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 599026, RefRangeEnd = 599028, XrefRangeStart = 599016, XrefRangeEnd = 599026, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void FireFrameAlarms()
    {
        // Runs the native method on this object, and any exception it raises is rethrown by
        // Invoke.
        Invoke(MethodFireFrameAlarms, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 599055, RefRangeEnd = 599057, XrefRangeStart = 599028, XrefRangeEnd = 599055, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void FireASCAlarms()
    {
        // Called in the same way as FireFrameAlarms, with no arguments.
        Invoke(MethodFireASCAlarms, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor.
    /// </summary>
    public AudioClock(nint pointer) : base(pointer)
    {
    }

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599121, XrefRangeEnd = 599161, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)] 
	public unsafe AudioClock() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioClock>.NativeClassPtr))
    {
        Invoke(MethodConstructor, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 599161, XrefRangeEnd = 599162, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    [CallerCount(0)]
    public static unsafe void AscAlarmQueueHelper(CustomPriorityQueue<Il2CppSystem.Action<double>, float> q, AudioSourceController c)
    {
        // Builds the native argument array on the stack: one pointer per parameter, in declared
        // order.
        nint* ptr = stackalloc nint[2];
        // Il2CppObjectBaseToPtr is used rather than the NotNull form, so a null q or c is passed
        // to native code as 0.
        ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(q);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(c);
        Invoke(MethodAscAlarmQueueHelper, 0, (void**)ptr);
    }

	private static unsafe nint Invoke(nint method, nint instance, void** args)
	{
		nint exception;
		// The native call reports failure through the out exception pointer instead of throwing.
		nint result = IL2CPP.il2cpp_runtime_invoke(method, instance, args, out exception);
		// Turns a nonzero exception pointer into a managed throw, so callers never see a failed
		// result.
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return result;
	}

	private unsafe byte* FieldAddress(nint field)
	{
		// The offset is measured from the object's start. For example, an object at address A with
		// a field offset of 16 gives A + 16.
		return (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);
	}

	private unsafe T GetReference<T>(nint field) where T : Il2CppObjectBase
	{
		nint value = *(nint*)FieldAddress(field);
		// A zero pointer becomes null; any other value is wrapped by Il2CppObjectPool.
		return value == 0 ? null : Il2CppObjectPool.Get<T>(value);
	}

	private unsafe void SetReference(nint field, Il2CppObjectBase value)
	{
		nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The write barrier lets the garbage collector track the new reference. Passing null
		// stores 0.
		IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)FieldAddress(field), IL2CPP.Il2CppObjectBaseToPtr(value));
	}
}
