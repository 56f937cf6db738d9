/*
 * Tests the proxy types over the host hooks. A property set by reflection reads back through its
 * getter and its backing field, and reference and static fields return the wrapper they were
 * given. Method calls reach HostStandIn.OnInvoke with their method name, the instance pointer
 * (zero for a static method) and an array of argument pointers. Tests that swap the static hook
 * reset it in finally, and the assembly attribute turns off parallel runs so no two tests use that
 * hook at once.
 */
using System;
using Il2CppInterop.Runtime;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameAudio.Tests
{
    /// <summary>The proxies as built, over the stand-in host (stubs/GameHost).</summary>
    public unsafe class ProxyTests
    {
        [Fact]
        public void ValuePropertySetterReadsBackThroughGetterAndBackingField()
        {
            var reverb = new AudioDynamicReverb();
            // SetValue runs the property's own setter rather than writing the field.
            typeof(AudioDynamicReverb).GetProperty(nameof(AudioDynamicReverb.RoomSize)).SetValue(reverb, 3.5f);

            Assert.Equal(3.5f, reverb.RoomSize);
            Assert.Equal(3.5f, reverb._RoomSize_k__BackingField);
            // A fresh instance still reads 0, so the value belongs to the one object it was set
            // on.
            Assert.Equal(0f, new AudioDynamicReverb()._RoomSize_k__BackingField);
        }

        [Fact]
        public void ReferenceFieldHoldsTheWrapperItWasGiven()
        {
            var controller = new AudioSourceController();
            var bus = new AudioBus();

            controller._bus = bus;

            Assert.Same(bus, controller._bus);
        }

        [Fact]
        public void StaticFieldRoundTrips()
        {
            var manager = new AudioManager();

            AudioManager._Instance_k__BackingField = manager;

            Assert.Same(manager, AudioManager._Instance_k__BackingField);
            // The Instance getter reads the same static backing field.
            Assert.Same(manager, AudioManager.Instance);
        }

        [Fact]
        public void MethodCallPassesItsArgumentsToTheHost()
        {
            var reverb = new AudioDynamicReverb();
            string name = null;
            IntPtr target = IntPtr.Zero;
            int level = 0;
            HostStandIn.OnInvoke = (method, obj, args) =>
            {
                // An int argument arrives as a pointer to its value in slot 0, so it has to be
                // dereferenced.
                if (method.StartsWith("SetQualityLevel")) { name = method; target = obj; level = *(int*)((IntPtr*)args)[0]; }
                return IntPtr.Zero;
            };
            try
            {
                reverb.SetQualityLevel(3);
            }
            finally
            {
                // Resetting in finally keeps this hook from reaching later tests even if the call
                // throws.
                HostStandIn.OnInvoke = null;
            }

            Assert.Equal("SetQualityLevel_Public_Void_Int32_0", name);
            Assert.Equal(reverb.Pointer, target);
            Assert.Equal(3, level);
        }

        [Fact]
        public void AnimatorSoundPassesItsLoopSoundToTheHost()
        {
            var loop = new AnimatorLoopSound(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnimatorLoopSound>.NativeClassPtr));
            var controller = new AudioSourceController();
            string name = null;
            // target starts at 1, so the zero check below shows that the static call passed no
            // instance.
            IntPtr target = (IntPtr)1, sound = IntPtr.Zero, source = IntPtr.Zero;
            HostStandIn.OnInvoke = (method, obj, args) =>
            {
                // Object arguments arrive as their native pointers in slots 0 and 1 and are not
                // dereferenced.
                if (method.StartsWith("Method_Internal")) { name = method; target = obj; sound = ((IntPtr*)args)[0]; source = ((IntPtr*)args)[1]; }
                return IntPtr.Zero;
            };
            try
            {
                AnimatorSound.Method_Internal_Static_Void_AnimatorLoopSound_AudioSourceController_PDM_0(loop, controller);
            }
            finally
            {
                HostStandIn.OnInvoke = null;
            }

            Assert.Equal("Method_Internal_Static_Void_AnimatorLoopSound_AudioSourceController_PDM_0", name);
            Assert.Equal(IntPtr.Zero, target);
            Assert.Equal(loop.Pointer, sound);
            Assert.Equal(controller.Pointer, source);
        }

        [Fact]
        public void NullObjectArgumentMakesTheProxyThrow()
        {
            var logger = new AudioLogger(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AudioLogger>.NativeClassPtr));

            // No OnInvoke hook is set here, so the exception is expected from the proxy call
            // itself.
            Assert.Throws<NullReferenceException>(() => logger.Add(null));
        }
    }
}
