using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.Audio;

namespace GameAudioExample
{
    /// <summary>
    /// Plays the caller's part for the game audio library on the stand-in host (stubs/GameHost):
    /// makes proxies through their own constructors, sets and reads their properties and fields,
    /// calls their methods and runs AudioPool on a few sources. The stand-in runs property
    /// accessors against their fields and no other native method, so those return defaults.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var reverb = new AudioDynamicReverb();
            reverb.Bypass = true;
            reverb._collideLength = 12.5f;
            Console.WriteLine($"reverb: Bypass reads {reverb.Bypass}, _collideLength reads {reverb._collideLength}, RoomSize reads {reverb.RoomSize}");
            reverb.SetQualityLevel(2);
            Console.WriteLine($"reverb: SetQualityLevel(2) ran, Initialized reads {reverb.Initialized}");

            var manager = new AudioManager();
            AudioManager._Instance_k__BackingField = manager;
            Console.WriteLine($"manager: AudioManager.Instance is the one stored: {ReferenceEquals(AudioManager.Instance, manager)}");

            var bus = new AudioBus();
            bus.MixerGroup = new AudioMixerGroup(NewEngineObject("AudioMixerGroup"));
            var pool = new AudioPool();
            for (int i = 0; i < 3; i++)
            {
                var controller = new AudioSourceController();
                controller._bus = bus;
                controller._finalVolume = 0.25f * (i + 1);
                controller._Priority_k__BackingField = 5;
                controller._ScriptableVolume_k__BackingField = 0.5f + 0.1f * i;
                controller.AssignedSource = new AudioSourceRefs();
                controller.AssignedSource.Source = new AudioSource(NewEngineObject("AudioSource"));
                Console.WriteLine($"controller {i}: priority {controller.Priority}, ScriptableVolume {controller.ScriptableVolume}, loudness {controller.Loudness}, group is the bus's: {controller.Group == bus.MixerGroup}");
                AudioSourceRefs handedOut = pool.GetAudioSource(controller);
                Console.WriteLine($"controller {i}: pool handed out its own source: {handedOut == controller.AssignedSource}");
                pool.FreeController(controller);
                Console.WriteLine($"controller {i}: freed, still enabled (it was not playing): {controller.enabled}");
            }
        }

        /// <summary>A new engine object of the stand-in runtime, for types made by the engine itself.</summary>
        private static IntPtr NewEngineObject(string className) =>
            IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("UnityEngine.dll", "UnityEngine", className));
    }
}
