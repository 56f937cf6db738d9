/*
 * Collects per-frame occlusion ray requests from two kinds of sound components into lists, backed
 * by fixed-size native command and hit buffers that are allocated once in Awake and freed in
 * OnDestroy. Each Update calls CompleteJobs. For each batch flagged as scheduled, it waits on that
 * batch's job handle, resets the flag, walks the hit buffer to write distances back onto the
 * requesting sources, and then clears the queue. Simple requests map one hit to each entry, while
 * complex requests read a slice of the complex hit buffer starting at their stored offset.
 */
using System.Collections.Generic;
using Unity.Collections;
using Unity.Jobs;
using UnityEngine;

/// <summary>
/// Singleton manager that batches audio occlusion raycasts into Unity Jobs.
/// Ensures only one RaycastCommand.ScheduleBatch call every frame, significantly
/// improving performance by reducing Job system overhead and scheduling limitations.
/// Usable for all AudioOcclusion based components.
/// Results are received and processed the next frame after.
/// </summary>
public partial class AudioOcclusionManager : MonoBehaviour
{
    /// <summary>
    /// Sizes both simple buffers and caps the simple request list at the same count, 2000, so a
    /// request's index stays inside the buffers.
    /// </summary>
    public const int MaxRaycasts = 2000;
    /// <summary>
    /// Sizes both complex buffers at 200 slots and also caps how many complex requests one batch
    /// may queue.
    /// </summary>
    public const int MaxComplexRaycasts = 200;
    public const int MinCommandsPerJob = 4;

    /// <summary>
    /// Entry i of this list is paired with slot i of _raycastHits when results are read.
    /// </summary>
    public List<Request> _requests = null!;
    public NativeArray<RaycastCommand> _raycastCommands = default!;
    public NativeArray<RaycastHit> _raycastHits = default!;
    public JobHandle _raycastJobHandle = default;
    /*
     *  JobHandle is a struct so it is never truly null
     *  Even if you assign a "default(JobHandle)" to it, it's still not true-null
     *  https://discussions.unity.com/t/is-job-handle-null/743212/2
     */
    public bool _isJobScheduled = false;

    public List<ComplexRequest> _complexRequests = null!;
    public NativeArray<RaycastCommand> _complexRaycastCommands = default!;
    public NativeArray<RaycastHit> _complexRaycastHits = default!;
    public JobHandle _complexRaycastJobHandle = default;
    public bool _isComplexJobScheduled = false;
    /// <summary>
    /// Running count of rays claimed by queued complex requests. Each new request takes the current
    /// value as its start offset.
    /// </summary>
    public int _totalComplexRaycastCount = 0;

    /// <summary>
    /// Holds a raycast setup for <see cref="AudioOcclusionBasic" /> style components that only need 1 raycast.
    /// </summary>
    public struct Request
    {
        public AudioOcclusionBasic source;
        public Ray ray;
        public LayerMask layer;
        public float distance;
    }

    /// <summary>
    /// Holds a raycast setup for <see cref="AudioOcclusion" /> style components that need raycasts with varying amounts.
    /// </summary>
    public struct ComplexRequest
    {
        public AudioOcclusion source;
        /// <summary>
        /// First slot in the complex command and hit buffers that belongs to this source; its rays
        /// occupy consecutive slots from here.
        /// </summary>
        public int raycastOffset;
    }

    private void Awake()
    {
        _requests = new List<Request>();

        // Persistent allocations outlive the frame and must be released by hand, which OnDestroy
        // does.
        _raycastCommands = new NativeArray<RaycastCommand>(MaxRaycasts, Allocator.Persistent);
        _raycastHits = new NativeArray<RaycastHit>(MaxRaycasts, Allocator.Persistent);

        // --- AudioOcclusion --- //
        _complexRequests = new List<ComplexRequest>();

        _complexRaycastCommands = new NativeArray<RaycastCommand>(MaxComplexRaycasts, Allocator.Persistent);
        _complexRaycastHits = new NativeArray<RaycastHit>(MaxComplexRaycasts, Allocator.Persistent);
    }

    private void OnDestroy()
    {
        // Waits for any scheduled job first, so no job still references these buffers when they
        // are freed.
        CompleteJobs();

        _raycastCommands.Dispose();
        _raycastHits.Dispose();

        _complexRaycastCommands.Dispose();
        _complexRaycastHits.Dispose();
    }

    /// <summary>
    /// Automatically completes and processes jobs every frame.
    /// </summary>
    private void Update()
    {
        CompleteJobs();
    }

    /// <summary>
    /// If a job has been scheduled, completes them and processes the raycast results.
    /// </summary>
    public void CompleteJobs()
    {
        // Each batch is handled only when its flag is set, because the handle alone can't show
        // whether a job exists.
        if (_isJobScheduled)
        {
            ScheduleRaycasts();
            ProcessRaycastResults();
        }

        if (_isComplexJobScheduled)
        {
            ScheduleComplexRaycastJob();
            ProcessComplexRaycastResults();
        }
    }

    /// <summary>
    /// For each queued <see cref="Request"/>, perform a raycast and process the results.
    /// </summary>
    private void ScheduleRaycasts()
    {
        // Returns at once when nothing is pending, so a direct call does nothing in that case.
        if (!_isJobScheduled) return;

        // Blocks the main thread until the batch finishes, so the hit buffer is complete before it
        // is read.
        _raycastJobHandle.Complete();
        _isJobScheduled = false;
    }

    /// <summary>
    /// For each queued <see cref="Request"/>, process the raycast hit and distance.
    /// Clears requests when done.
    /// </summary>
    private void ProcessRaycastResults()
    {
        for (int i = 0; i < _requests.Count; i++)
        {
            Request request = _requests[i];
            RaycastHit hit = _raycastHits[i];
            // A hit yields the distance to the blocker, and a miss falls back to the request's
            // full distance. For example, a 10-unit request that hits a wall at 3.5 stores 3.5,
            // and one that hits nothing stores 10.
            request.source.raycastedDistance = hit.collider != null ? hit.distance : request.distance;
        }

        _requests.Clear();
    }

    /// <summary>
    /// For each queued <see cref="Request"/>, perform a raycast using the <see cref="_complexRequests"/> raycast and raycast offsets.
    /// </summary>
    private void ScheduleComplexRaycastJob()
    {
        if (!_isComplexJobScheduled) return;

        _complexRaycastJobHandle.Complete();
        _isComplexJobScheduled = false;
        // Resetting the running total lets the next batch fill the complex buffers from slot 0
        // again.
        _totalComplexRaycastCount = 0;
    }

    /// <summary>
    /// For each queued <see cref="Request"/>, process the raycast hit and distance.
    /// Uses <see cref="_complexRequests"/> raycast and raycast offsets to process results.
    /// Clears requests when done.
    /// </summary>
    private void ProcessComplexRaycastResults()
    {
        for (int i = 0; i < _complexRequests.Count; i++)
        {
            ComplexRequest request = _complexRequests[i];

            int baseRaycasts = request.source.maxBaseRaycastsPerCorner;
            int extraRaycasts = request.source.maxExtraRaycasts;
            // Total rays for this source: with 2 base rays, 3 extra rays and 4 corners this is 2 +
            // 4 * 3 = 14.
            int evaluatedRaycast = baseRaycasts + (request.source.GetCornerCount() * extraRaycasts);

            int currentIndex = 0;
            int baseIndex = 0;

            for (var r = 0; r < evaluatedRaycast; r++)
            {
                // Reads this source's slice of the shared hit buffer, counted from its offset.
                RaycastHit hit = _complexRaycastHits[request.raycastOffset + r];

                if (hit.collider != null)
                {
                    // Hits are packed densely into distances, so currentIndex counts hits rather
                    // than ray positions.
                    request.source.distances[currentIndex] = hit.distance;
                    currentIndex++;
                }
                else
                {
                    // Together with the loop's own increment, a miss moves r ahead by
                    // extraRaycasts, skipping the rest of that group.
                    r += (extraRaycasts - 1);
                }


                // Fires when r equals baseRaycasts - 1 plus a whole multiple of (extraRaycasts +
                // baseRaycasts); with 2 base and 3 extra that is r = 1, 6, 11. When it fires,
                // baseIndex advances and r skips the next baseRaycasts - 1 slots. It never fires
                // when baseRaycasts is 1 or less.
                if ((r == ((baseRaycasts - 1) + baseIndex * (extraRaycasts + baseRaycasts))) && baseRaycasts > 1)
                {
                    baseIndex++;
                    r += (baseRaycasts - 1);
                }
            }
        }

        _complexRequests.Clear();
    }

    /// <summary>
    /// Number of simple requests queued since the list was last cleared.
    /// </summary>
    private int GetCount() => _requests.Count;
}
