/*
 * Holds the state of a Unity component that estimates reverb by casting three batches of rays
 * (sideways, upwards and for echo) from sets of random direction points. Each batch keeps its own
 * command array, hit array and job handle. A nested value type gathers the nearest side hit with
 * its collider, material and occlusion.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Linq;
using Unity;
using Unity.Jobs;
using Unity.Collections;
using UnityEngine;
using Unity.Mathematics;
using System.Runtime.CompilerServices;
using UnityEngine.Profiling;

namespace AudioSystem;

public class AudioDynamicReverb: MonoBehaviour
{
    

    public int _echoIteration;
    public Il2CppStructArray<Vector3> _RandomPoints { get; set; }
    public Il2CppStructArray<Vector3> _RandomPointsUpwards { get; set; }
    public Il2CppStructArray<Vector3> _RandomPointsEcho { get; set; }

    /// <summary>
    /// Side rays pair each RaycastCommand with the RaycastHit slot at the same index, and Unity's
    /// batched raycast fills those hits only once the job handle completes, so they must not be
    /// read before that.
    /// </summary>
    public NativeArray<RaycastCommand> _raycastCommands;
    public NativeArray<RaycastHit> _results;
    public JobHandle _raycastJobHandle;

    public NativeArray<RaycastCommand> _raycastCommandsUpwards;
    public NativeArray<RaycastHit> _resultsUpwards;
    public JobHandle _raycastJobHandleUpwards;

    public NativeArray<RaycastCommand> _raycastCommandsEcho;
    public NativeArray<RaycastHit> _resultsEcho;
    public JobHandle _raycastJobHandleEcho;

    public DynamicReverbConfig _config;
    public int _currentRaysAmount;
    public float _detectionAngleLow;
    public float _detectionAngleHigh;
    public static readonly int MIN_COMMANDS_PER_JOB;
    public static readonly int SIDE_HIT_NUM;
    public static readonly int UP_HIT_NUM;
    public static readonly int DIRECTION_FILL_LIST_LENGTH;
    /// <summary>
    /// Static, so every instance of the component shares the same bucket centres.
    /// </summary>
    public static Il2CppStructArray<Vector2> _bucketCenters;
    public sealed class SideRaycastResult : Il2CppSystem.ValueType
    {
        public SideRaycastResult(nint pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new IL2CPP object of this type, while the pointer constructor wraps one that
        /// already exists.
        /// </summary>
        public SideRaycastResult() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SideRaycastResult>.NativeClassPtr))
        {
        }

        public bool HasHit { get; set; }
        public bool HasMaterial { get; set; }
        public bool IsNotPassThrough { get; set; }
        public float ClosestDistance { get; set; }
        public float Occlusion { get; set; }
        public Collider ClosestCollider { get; set; }
        public PhysicsMaterial ClosestMaterial { get; set; }
    }
}
