/*
 * Tests AudioPool.FreeController, GetAudioSource and StealSource over proxy objects. The
 * constructor points HostStandIn.OnInvoke at NativeSet, which answers the pool's native set calls
 * from one managed HashSet per set pointer, and Dispose clears that hook again. Playing registers
 * each controller, with its own AudioSource, in all three pool collections. Each test therefore
 * builds the exact playing state it then checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.Audio;
using Xunit;

namespace GameAudio.Tests
{
    /// <summary>
    /// AudioPool's own rules. The stand-in runs no native method, so these tests answer the native
    /// HashSetBuffered calls (Add, Remove, GetEnumerator, MoveNext, Current) from managed sets.
    /// </summary>
    public unsafe class AudioPoolTests : IDisposable
    {
        /// <summary>
        /// Sets are keyed by the native pointer of the set object and created on the first call
        /// that names it.
        /// </summary>
        readonly Dictionary<IntPtr, HashSet<IntPtr>> sets = new();
        readonly Dictionary<IntPtr, IEnumerator<IntPtr>> enumerators = new();
        readonly AudioMixerGroup group = new(NewObject("AudioMixerGroup"));
        readonly AudioBus bus = new();
        readonly AudioPool pool = new();

        public AudioPoolTests()
        {
            bus.MixerGroup = group;
            HostStandIn.OnInvoke = NativeSet;
        }

        public void Dispose() => HostStandIn.OnInvoke = null;

        IntPtr NativeSet(string method, IntPtr obj, IntPtr args)
        {
            // args points to an array of argument pointers. The first one is the item, or zero for
            // calls that take no arguments.
            IntPtr item = args == IntPtr.Zero ? IntPtr.Zero : ((IntPtr*)args)[0];
            if (!sets.TryGetValue(obj, out var set)) sets[obj] = set = new HashSet<IntPtr>();
            switch (method)
            {
                case "Add_Public_Boolean_T_0": return Box(set.Add(item));
                case "Remove_Public_Virtual_Final_New_Boolean_T_0": return Box(set.Remove(item));
                case "GetEnumerator_Public_Enumerator_T_0":
                    IntPtr e = NewObject("HashSetBuffered+Enumerator");
                    // The list copy lets Remove calls made during a walk leave the walk intact. It
                    // is stored 16 bytes past the new object, the address that MoveNext and
                    // get_Current are later looked up under.
                    enumerators[e + 16] = set.ToList().GetEnumerator();
                    return e;
                case "MoveNext_Public_Virtual_Final_New_Boolean_0": return Box(enumerators[obj].MoveNext());
                // Current returns the stored element pointer as it is, without boxing.
                case "get_Current_Public_Virtual_Final_New_get_T_0": return enumerators[obj].Current;
            }
            return IntPtr.Zero;
        }

        static IntPtr Box(bool value)
        {
            // A bool result is written as a long, 16 bytes into a 32-byte block.
            IntPtr box = Marshal.AllocHGlobal(32);
            *(long*)(box + 16) = value ? 1 : 0;
            return box;
        }

        static IntPtr NewObject(string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.dll", "", name));

        AudioSourceController Playing(float loudness, int priority = 1)
        {
            // Loudness goes straight into _finalVolume and priority into its backing field, with
            // priority defaulting to 1.
            var controller = new AudioSourceController { _bus = bus, _finalVolume = loudness, _Priority_k__BackingField = priority };
            controller.AssignedSource = new AudioSourceRefs { Source = new AudioSource(NewObject("AudioSource")) };
            pool.PlayingControllers.Add(controller);
            pool.ActuallyPlayingControllers.Add(controller);
            pool.PlayingSources.Add(controller.AssignedSource);
            return controller;
        }

        [Fact]
        public void FreedControllerGivesItsSourceBackForItsMixerGroup()
        {
            var first = Playing(0.5f);
            AudioSourceRefs source = first.AssignedSource;
            var next = Playing(0.5f);

            // first and next share one bus, so next should receive the freed source, routed to
            // that bus's mixer group.
            pool.FreeController(first);

            Assert.False(first.enabled);
            Assert.Same(source, pool.GetAudioSource(next));
            Assert.Same(group, source.Source.outputAudioMixerGroup);
        }

        [Fact]
        public void StealSourceTakesTheQuietestPlayerOfEqualPriority()
        {
            var loud = Playing(0.8f);
            var quiet = Playing(0.3f);
            // At 0.1 this is the quietest player of all, but priority 2 keeps it out of the
            // choice. The caller itself plays at 0.9 with priority 1.
            var otherPriority = Playing(0.1f, priority: 2);
            AudioSourceRefs quietSource = quiet.AssignedSource;
            var caller = Playing(0.9f);

            AudioSourceRefs stolen = pool.StealSource(caller);

            Assert.Same(quietSource, stolen);
            // The victim is disabled and its source is handed to the caller.
            Assert.False(quiet.enabled);
            Assert.True(loud.enabled && otherPriority.enabled);
            Assert.Same(quietSource, caller.AssignedSource);
        }
    }
}
