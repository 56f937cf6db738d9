/*
 * Wraps a native AudioManager object that lives in the IL2CPP runtime, so that every method and
 * property here reaches the native object through stored method and field handles. The fields hold
 * sets of IAudioBehaviour for update, fixed-update, late-update and slow-update groups. Each group
 * has a read-only view and a matching set of items waiting to be removed. Reference fields go
 * through GetObjectField and SetObjectField, while value fields are read or written directly at
 * the address FieldAddress returns.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using UnityEngine;

public partial class AudioManager : MonoBehaviour {
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 601642, RefRangeEnd = 601643, XrefRangeStart = 601618, XrefRangeEnd = 601642, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void ClearAllSets() {
		// Runs the native method with no arguments; a native exception comes back as a managed one
		// through InvokeWithoutArguments.
		InvokeWithoutArguments(NativeMethodInfoPtr_ClearAllSets_Private_Void_0);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 601826, RefRangeEnd = 601827, XrefRangeStart = 601794, XrefRangeEnd = 601826, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void KillAllSounds() {
		InvokeWithoutArguments(NativeMethodInfoPtr_KillAllSounds_Public_Void_0);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 601830, XrefRangeEnd = 601898, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AudioManager() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioManager>.NativeClassPtr)) {
		InvokeWithoutArguments(NativeMethodInfoPtr__ctor_Public_Void_0);
	}

	/// <summary>
	/// Binds this wrapper to an existing native object without running any native constructor.
	/// </summary>
	public AudioManager(IntPtr pointer) : base(pointer) {
	}

	// Fields
	public static unsafe AudioManager _Instance_k__BackingField {
		get {
			IntPtr instancePointer;
			// The static value is copied into a local pointer; a zero pointer yields null,
			// otherwise the pooled wrapper for that pointer is returned.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__Instance_k__BackingField, &instancePointer);
			return instancePointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<AudioManager>(instancePointer);
		}
		set {
			// A null value is stored as a null pointer.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__Instance_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public HashSet<IAudioBehaviour> _updateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__updateSet); }
		set { SetObjectField(NativeFieldInfoPtr__updateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour> _fixedUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__fixedUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__fixedUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyFixedUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyFixedUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyFixedUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour> _lateUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__lateUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__lateUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyLateUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyLateUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyLateUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour> _slowUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__slowUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__slowUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlySlowUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlySlowUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlySlowUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour>.Enumerator _slowUpdateEnumerator {
		get {
			// The enumerator is a struct stored inline in the object, so the getter boxes a copy
			// of its current bytes; moving the returned enumerator does not move the stored one,
			// and there is no setter to write it back.
			return new HashSet<IAudioBehaviour>.Enumerator(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<HashSet<IAudioBehaviour>.Enumerator>.NativeClassPtr, FieldAddress(NativeFieldInfoPtr__slowUpdateEnumerator)));
		}
	}

	public unsafe int _slowUpdateIterations {
		// The int is read and written straight at the field address, because a field that holds no
		// reference needs no boxing or write barrier.
		get { return *(int*)FieldAddress(NativeFieldInfoPtr__slowUpdateIterations); }
		set { *(int*)FieldAddress(NativeFieldInfoPtr__slowUpdateIterations) = value; }
	}

	public HashSet<IAudioBehaviour> _toRemoveUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__toRemoveUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__toRemoveUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyToRemoveUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyToRemoveUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour> _toRemoveFixedUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__toRemoveFixedUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__toRemoveFixedUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveFixedUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyToRemoveFixedUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyToRemoveFixedUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour> _toRemoveLateUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__toRemoveLateUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__toRemoveLateUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveLateUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyToRemoveLateUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyToRemoveLateUpdateSet, value); }
	}

	public HashSet<IAudioBehaviour> _toRemoveSlowUpdateSet {
		get { return GetObjectField<HashSet<IAudioBehaviour>>(NativeFieldInfoPtr__toRemoveSlowUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__toRemoveSlowUpdateSet, value); }
	}

	public ReadOnlyHashSet<IAudioBehaviour> _readonlyToRemoveSlowUpdateSet {
		get { return GetObjectField<ReadOnlyHashSet<IAudioBehaviour>>(NativeFieldInfoPtr__readonlyToRemoveSlowUpdateSet); }
		set { SetObjectField(NativeFieldInfoPtr__readonlyToRemoveSlowUpdateSet, value); }
	}

	private unsafe void InvokeWithoutArguments(IntPtr method) {
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception;
		// A null argument array is passed because the invoked methods take none; the native
		// exception, if any, comes back through the out parameter.
		IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	private unsafe IntPtr FieldAddress(IntPtr field) {
		// The address is the object's base pointer plus the field's byte offset; for example, an
		// object at 0x1000 with a field offset of 0x18 gives 0x1018.
		return (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field));
	}

	private unsafe T GetObjectField<T>(IntPtr field) where T : Il2CppObjectBase {
		// The field holds a native reference, so a zero pointer maps to null and any other value
		// maps to its pooled wrapper.
		IntPtr objectPointer = *(IntPtr*)FieldAddress(field);
		return objectPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(objectPointer);
	}

	private unsafe void SetObjectField(IntPtr field, Il2CppObjectBase value) {
		IntPtr thisPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The store goes through the GC write barrier so that the collector sees the new
		// reference; a plain memory write at the same address would bypass it.
		IL2CPP.il2cpp_gc_wbarrier_set_field(thisPointer, (IntPtr)((byte*)thisPointer + (int)IL2CPP.il2cpp_field_get_offset(field)), IL2CPP.Il2CppObjectBaseToPtr(value));
	}
}
