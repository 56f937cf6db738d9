/*
 * Static entry points let occlusion components queue rays for the current batch by forwarding to
 * the manager held in _instance. Simple requests are appended to a bounded list. Complex requests
 * get a start offset in the shared complex buffers, and their rays are written there as commands
 * right away.
 */
using System.Collections.Generic;
using AudioSystem.Utils;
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
    /// The static helpers reach the manager through this field with ?., so while it is null every
    /// request is dropped without notice.
    /// </summary>
    public static AudioOcclusionManager? _instance;

    /// <summary>
    /// Interface to schedule a single raycast for <see cref="AudioOcclusionBasic" /> components that only need 1 raycast.
    /// </summary>
    /// <param name="source"> Instance of the component, to be used in <see cref="ProcessRaycastResults"/> when processing results. </param>
    /// <param name="ray"> Contains the origin and direction of the raycast. </param>
    /// <param name="distance"> The maximum distance the raycast should check for collisions. </param>
    /// <param name="layer"> Which layers should the raycast interact with. </param>
    public static void ScheduleRaycast(AudioOcclusionBasic source, Ray ray, float distance, LayerMask layer) => _instance?.ScheduleRaycastInternal(source, ray, distance, layer);

    /// <summary>
    /// Interface to schedule 0 or more raycasts for <see cref="AudioOcclusion" /> components because they need complex raycasting calculations.
    /// </summary>
    /// <param name="source"> Instance of the component, to be used in <see cref="ProcessRaycastResults"/> when processing results. </param>
    /// <param name="request"> Computed raycast requests. </param>
    /// <param name="layer"> Which layers should the raycast interact with. </param>
    public static void ScheduleComplexRaycasts(AudioOcclusion source, List<RaycastRequest> request, LayerMask layer) => _instance?.ScheduleComplexRaycastsInternal(source, request, layer);

    private void ScheduleRaycastInternal(AudioOcclusionBasic source, Ray ray, float distance, LayerMask layer)
    {
        int count = _requests!.Count;
        // Once 2000 requests are queued, further calls return without queuing anything until the
        // list is cleared.
        if (count >= MaxRaycasts)
            return;

        _requests.Add(
            new Request
            {
                source = source,
                ray = ray,
                distance = distance,
                layer = layer
            });
    }

    private void ScheduleComplexRaycastsInternal(AudioOcclusion source, List<RaycastRequest> request, LayerMask layer)
    {
        int count = _complexRequests!.Count;
        // This cap compares the number of complex requests, not rays, with MaxComplexRaycasts.
        if (count >= MaxComplexRaycasts)
            return;

        // Offsets are handed out in call order. A first source with 5 rays gets offset 0 and moves
        // the total to 5; a second with 3 rays gets offset 5 and moves it to 8.
        int offset = _totalComplexRaycastCount;

        _complexRequests.Add(new ComplexRequest()
        {
            source = source,
            raycastOffset = offset,
        });

        // The total grows by the full ray count, even when some of those rays don't fit in the
        // loop below.
        _totalComplexRaycastCount += request.Count;

        for (int k = 0; k < request.Count; k++)
        {
            // The loop stops at the first ray that would land past the last buffer slot, so that
            // ray and the rest of this source's rays are not written.
            if (offset + k >= MaxComplexRaycasts)
                return;

            // Each ray's direction is multiplied by AudioUtils.ONE_INCH before it becomes a
            // command with the caller's layer mask.
            _complexRaycastCommands[(offset + k)] = new RaycastCommand(
                request[k].origin,
                (request[k].direction * AudioUtils.ONE_INCH),
                layerMask: layer);
        }
    }
}
