/// <summary>
/// Wraps a native IL2CPP ReverbZone object so managed code can read its reverb values and zone
/// state, and can drive its lifecycle methods. The static constructor runs on first use of the type
/// and resolves the class pointer and every field and method handle the members below depend on.
/// Property getters and the void methods forward to the native method through
/// il2cpp_runtime_invoke, rethrow any native exception, and unbox value results. The
/// underscore-prefixed properties skip native code entirely. They read or write instance memory at
/// the field's offset and use a GC write barrier for object references.
/// </summary>
public class ReverbZone : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Field handles are resolved once by name in the static constructor. The accessors below turn
    /// each handle into a byte offset inside the native object on every read or write.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__reverbTime;
    
    private static readonly System.IntPtr NativeFieldInfoPtr__diffusion;
    
    private static readonly System.IntPtr NativeFieldInfoPtr__roomSize;
    
    private static readonly System.IntPtr NativeFieldInfoPtr__outdoorness;
    
    private static readonly System.IntPtr NativeFieldInfoPtr__dynamicReverb;
    
    private static readonly System.IntPtr NativeFieldInfoPtr__playerCollider;
    
    /// <summary>
    /// Handle for the storage behind the native InZone property, looked up by its exact runtime
    /// field name.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__InZone_k__BackingField;
    
    /// <summary>
    /// Method handles are resolved by token. Each wrapper below passes its handle to
    /// il2cpp_runtime_invoke, so a handle bound to the wrong token would call a different native
    /// method with no error here.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_get_InZone_Public_get_Boolean_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_set_InZone_Private_set_Void_Boolean_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_Start_Private_Void_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_OnDisable_Private_Void_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr_Initialize_Private_Void_0;
    
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    /// <summary>
    /// Runs once before any member of the type is used, so every handle above is set before a
    /// wrapper reads it. The class pointer must be stored first because every lookup below takes it
    /// as input.
    /// </summary>
    static ReverbZone()
    {
        // Finds the native class by assembly and class name and caches it in the per-type store
        // that allocation and object wrapping also read.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("AudioSystem.dll", "", "ReverbZone");
        // Runs the native class's static initialization so its fields and methods are ready before
        // any instance is touched.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr);
        ReverbZone.NativeFieldInfoPtr__reverbTime = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "_reverbTime");
        ReverbZone.NativeFieldInfoPtr__diffusion = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "_diffusion");
        ReverbZone.NativeFieldInfoPtr__roomSize = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "_roomSize");
        ReverbZone.NativeFieldInfoPtr__outdoorness = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "_outdoorness");
        ReverbZone.NativeFieldInfoPtr__dynamicReverb = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "_dynamicReverb");
        ReverbZone.NativeFieldInfoPtr__playerCollider = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "_playerCollider");
        // The angle-bracket name must match the native field name character for character, or the
        // lookup finds nothing usable.
        ReverbZone.NativeFieldInfoPtr__InZone_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, "<InZone>k__BackingField");
        // Each getter, lifecycle method and the constructor is resolved by token rather than by
        // name, so renaming a wrapper here does not change which native method it calls.
        ReverbZone.NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664658);
        ReverbZone.NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664659);
        ReverbZone.NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664660);
        ReverbZone.NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664661);
        ReverbZone.NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664662);
        ReverbZone.NativeMethodInfoPtr_get_InZone_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664663);
        ReverbZone.NativeMethodInfoPtr_set_InZone_Private_set_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664664);
        ReverbZone.NativeMethodInfoPtr_Start_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664665);
        ReverbZone.NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664666);
        ReverbZone.NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664667);
        ReverbZone.NativeMethodInfoPtr_OnDisable_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664668);
        ReverbZone.NativeMethodInfoPtr_Initialize_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664669);
        ReverbZone.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr, 100664670);
    }
    
    /// <summary>
    /// Calls the native getter on every read instead of reading _reverbTime memory, so any logic
    /// inside that getter applies and nothing is cached on the managed side.
    /// </summary>
    public System.Single ReverbTime
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            unsafe
            {
                // Native pointer of this wrapper, used as the instance argument; the NotNull form
                // refuses a wrapper that has no native object behind it.
                var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                // Zero means no exception; il2cpp_runtime_invoke writes a native exception pointer
                // here if the native getter throws.
                var __returnedException = new System.IntPtr(0);
                System.Single __result;
                // The argument array is null because the getter takes no parameters; for a float
                // result the runtime hands back a boxed object, not the raw value.
                var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_get_ReverbTime_Public_get_Single_0, __this, (void**) null, out __returnedException);
                // Must come before unboxing: if the native call threw, the returned pointer is not
                // a valid box, and this line turns the native exception into a managed throw
                // before it is used.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
                // Unboxing yields a pointer to the float stored inside the box, and dereferencing
                // copies the four-byte value out.
                __result = *(System.Single*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___methodPtr);
                return __result;
            }
        }
    }
    
    /// <summary>
    /// Same invoke, exception check and unbox sequence as ReverbTime, bound to the native Diffusion
    /// getter.
    /// </summary>
    public System.Single Diffusion
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            unsafe
            {
                var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                var __returnedException = new System.IntPtr(0);
                System.Single __result;
                var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_get_Diffusion_Public_get_Single_0, __this, (void**) null, out __returnedException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
                __result = *(System.Single*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___methodPtr);
                return __result;
            }
        }
    }
    
    /// <summary>
    /// Same call pattern as ReverbTime, bound to the native RoomSize getter; the value comes back
    /// boxed and is copied out as a float.
    /// </summary>
    public System.Single RoomSize
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            unsafe
            {
                var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                var __returnedException = new System.IntPtr(0);
                System.Single __result;
                var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_get_RoomSize_Public_get_Single_0, __this, (void**) null, out __returnedException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
                __result = *(System.Single*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___methodPtr);
                return __result;
            }
        }
    }
    
    /// <summary>
    /// Same call pattern as ReverbTime, bound to the native Outdoorness getter.
    /// </summary>
    public System.Single Outdoorness
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            unsafe
            {
                var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                var __returnedException = new System.IntPtr(0);
                System.Single __result;
                var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_get_Outdoorness_Public_get_Single_0, __this, (void**) null, out __returnedException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
                __result = *(System.Single*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___methodPtr);
                return __result;
            }
        }
    }
    
    /// <summary>
    /// Reports whatever the native getter computes; no field handle for this value is resolved
    /// here, so it can only be read through the native call.
    /// </summary>
    public System.Boolean Initialized
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            unsafe
            {
                var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                var __returnedException = new System.IntPtr(0);
                System.Boolean __result;
                var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_get_Initialized_Public_get_Boolean_0, __this, (void**) null, out __returnedException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
                // The boxed Boolean is read through a pointer the same way the float getters read
                // theirs.
                __result = *(System.Boolean*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___methodPtr);
                return __result;
            }
        }
    }
    
    /// <summary>
    /// Read through the native getter, unlike _InZone_k__BackingField further down, which reads
    /// memory directly.
    /// </summary>
    public System.Boolean InZone
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            unsafe
            {
                var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
                var __returnedException = new System.IntPtr(0);
                System.Boolean __result;
                var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_get_InZone_Public_get_Boolean_0, __this, (void**) null, out __returnedException);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
                __result = *(System.Boolean*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___methodPtr);
                return __result;
            }
        }
    }
    
    /// <summary>
    /// Unity calls Start on its own for an enabled component; this wrapper lets managed code run
    /// the native body directly, with no arguments, on the same object.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605961, XrefRangeEnd = 605984, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void Start()
    {
        unsafe
        {
            var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            var __returnedException = new System.IntPtr(0);
            var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_Start_Private_Void_0, __this, (void**) null, out __returnedException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
        }
    }
    
    /// <summary>
    /// Passes the collider to the native handler. other is converted without a null check, so a
    /// null collider arrives natively as a zero pointer.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 605984, XrefRangeEnd = 606003, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void OnTriggerEnter(UnityEngine.Collider other)
    {
        unsafe
        {
            var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            var __returnedException = new System.IntPtr(0);
            // Unlike the NotNull form used for this, Il2CppObjectBaseToPtr maps a null wrapper to
            // zero instead of failing.
            var ___other = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
            // The argument array is the address of this single local, so the native method
            // receives exactly one pointer-sized argument.
            var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_OnTriggerEnter_Private_Void_Collider_0, __this, (void**) &___other, out __returnedException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
        }
    }
    
    /// <summary>
    /// Same shape as OnTriggerEnter: this must be live, other may be null, and a native throw
    /// resurfaces as a managed exception.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606003, XrefRangeEnd = 606006, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void OnTriggerExit(UnityEngine.Collider other)
    {
        unsafe
        {
            var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            var __returnedException = new System.IntPtr(0);
            var ___other = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
            var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_OnTriggerExit_Private_Void_Collider_0, __this, (void**) &___other, out __returnedException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
        }
    }
    
    /// <summary>
    /// Runs the native OnDisable body directly; it does not change the component's enabled state,
    /// so Unity's own disable handling is not triggered by this call.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606006, XrefRangeEnd = 606007, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void OnDisable()
    {
        unsafe
        {
            var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            var __returnedException = new System.IntPtr(0);
            var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_OnDisable_Private_Void_0, __this, (void**) null, out __returnedException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
        }
    }
    
    /// <summary>
    /// Invokes the native Initialize with no arguments. The wrapper does not check Initialized
    /// first, so any guard against repeated setup has to live on the native side.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 606007, XrefRangeEnd = 606017, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public void Initialize()
    {
        unsafe
        {
            var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            var __returnedException = new System.IntPtr(0);
            var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr_Initialize_Private_Void_0, __this, (void**) null, out __returnedException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
        }
    }
    
    /// <summary>
    /// Allocates a fresh native object, hands its pointer to the pointer constructor so the wrapper
    /// is bound, and only then runs the native instance constructor on it.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    public unsafe ReverbZone() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReverbZone>.NativeClassPtr))
    {
        unsafe
        {
            // By this point the base constructor has stored the new object's pointer, so this
            // resolves to the freshly allocated instance.
            var __this = (Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            var __returnedException = new System.IntPtr(0);
            // Runs the native parameterless constructor; skipping it would leave the native fields
            // at their values straight from allocation.
            var ___methodPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReverbZone.NativeMethodInfoPtr__ctor_Public_Void_0, __this, (void**) null, out __returnedException);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__returnedException);
        }
    }
    
    /// <summary>
    /// Wraps an existing native object without allocating or constructing anything; this is the
    /// form a raw pointer is wrapped with.
    /// </summary>
    public ReverbZone(System.IntPtr pointer) : 
            base(pointer)
    {
    }
    
    /// <summary>
    /// Direct memory access to the native field, bypassing the native ReverbTime getter; the offset
    /// is fetched from the runtime on every access.
    /// </summary>
    public System.Int32 _reverbTime
    {
        get
        {
            unsafe
            {
                // The address is the object start plus the field's byte offset: an object at
                // 0x1000 with an offset of 0x18 is read at 0x1018, as four bytes.
                return *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__reverbTime));
            }
        }
        // A write lands in the native object immediately with no write barrier, which suffices for
        // a plain value that holds no object reference.
        set
        {
            unsafe
            {
                *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__reverbTime)) = value;
            }
        }
    }
    
    public System.Int32 _diffusion
    {
        get
        {
            unsafe
            {
                return *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__diffusion));
            }
        }
        set
        {
            unsafe
            {
                *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__diffusion)) = value;
            }
        }
    }
    
    public System.Int32 _roomSize
    {
        get
        {
            unsafe
            {
                return *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__roomSize));
            }
        }
        set
        {
            unsafe
            {
                *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__roomSize)) = value;
            }
        }
    }
    
    public System.Int32 _outdoorness
    {
        get
        {
            unsafe
            {
                return *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__outdoorness));
            }
        }
        set
        {
            unsafe
            {
                *(System.Int32*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__outdoorness)) = value;
            }
        }
    }
    
    /// <summary>
    /// Holds a reference to another native object, so reads wrap the stored pointer and writes
    /// register the new reference with the garbage collector.
    /// </summary>
    public AudioDynamicReverb _dynamicReverb
    {
        get
        {
            unsafe
            {
                // Reads the raw object pointer kept in the field, not the object it points to.
                var __ptr = *(System.IntPtr*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__dynamicReverb));
                AudioDynamicReverb __result;
                // A zero pointer becomes null instead of a wrapper around nothing; any other
                // pointer is handed to the object pool, which returns a wrapper for it.
                if (__ptr == System.IntPtr.Zero) __result = null;
                else __result = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<AudioDynamicReverb>(__ptr);
                return __result;
            }
        }
        set
        {
            unsafe
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write-barrier store lets the collector see the new reference; a plain
                // pointer write could leave the referenced object untracked. Assigning null stores
                // zero.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (System.IntPtr) ((byte*) __this + (int) Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__dynamicReverb)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
    
    /// <summary>
    /// Same pointer read, null mapping and barrier write as _dynamicReverb, typed as a Unity
    /// Collider. Setting it changes the collider the native code holds without going through
    /// OnTriggerEnter or OnTriggerExit.
    /// </summary>
    public UnityEngine.Collider _playerCollider
    {
        get
        {
            unsafe
            {
                var __ptr = *(System.IntPtr*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__playerCollider));
                UnityEngine.Collider __result;
                if (__ptr == System.IntPtr.Zero) __result = null;
                else __result = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.Collider>(__ptr);
                return __result;
            }
        }
        set
        {
            unsafe
            {
                var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__this, (System.IntPtr) ((byte*) __this + (int) Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__playerCollider)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
    
    /// <summary>
    /// Raw storage behind InZone. Writing it sets the flag directly and skips the private native
    /// setter, so any work that setter does is not run.
    /// </summary>
    public System.Boolean _InZone_k__BackingField
    {
        get
        {
            unsafe
            {
                // Reads the flag from the byte at the field's offset as a Boolean.
                return *(System.Boolean*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__InZone_k__BackingField));
            }
        }
        set
        {
            unsafe
            {
                *(System.Boolean*)(void*)((System.IntPtr)(void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ReverbZone.NativeFieldInfoPtr__InZone_k__BackingField)) = value;
            }
        }
    }
}
