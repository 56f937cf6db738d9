// Stand-in for the Unity engine types the game audio code names (UnityEngine.*, UnityEngine.Audio); it is
// not Unity. Engine objects are plain wrappers over objects of the fake runtime (Il2CppRuntime.cs); value
// types keep Unity's field layout so that proxies read them from native memory; no engine behaviour runs.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer) { }

        protected Object() { }

        /// <summary>
        /// Only a null reference gives false in this stub; Unity's operator also gives false for an
        /// object whose native engine object has been destroyed.
        /// </summary>
        public static implicit operator bool(Object exists) => exists != null;
    }

    public class Component : Object
    {
        public Component(IntPtr pointer) : base(pointer) { }

        protected Component() { }
    }

    public class Behaviour : Component
    {
        public Behaviour(IntPtr pointer) : base(pointer) { }

        protected Behaviour() { }

        /// <summary>
        /// A plain stored flag in this stub; in Unity, setting enabled on a Behaviour turns its
        /// updates on or off in the engine.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer) { }

        public MonoBehaviour() { }
    }

    public class Transform : Component { public Transform(IntPtr pointer) : base(pointer) { } }
    public sealed class GameObject : Object { public GameObject(IntPtr pointer) : base(pointer) { } }
    public sealed class Camera : Behaviour { public Camera(IntPtr pointer) : base(pointer) { } }
    public class Collider : Component { public Collider(IntPtr pointer) : base(pointer) { } }
    public class AudioBehaviour : Behaviour { public AudioBehaviour(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioSource : AudioBehaviour
    {
        public AudioSource(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Only stores the value here; in Unity, setting it routes the source's output through that
        /// mixer group.
        /// </summary>
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }
    }
    public sealed class AudioListener : AudioBehaviour { public AudioListener(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioLowPassFilter : Behaviour { public AudioLowPassFilter(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioHighPassFilter : Behaviour { public AudioHighPassFilter(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioEchoFilter : Behaviour { public AudioEchoFilter(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioReverbFilter : Behaviour { public AudioReverbFilter(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioChorusFilter : Behaviour { public AudioChorusFilter(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioDistortionFilter : Behaviour { public AudioDistortionFilter(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioClip : Object { public AudioClip(IntPtr pointer) : base(pointer) { } }
    public sealed class PhysicsMaterial : Object { public PhysicsMaterial(IntPtr pointer) : base(pointer) { } }
    public class ScriptableObject : Object { public ScriptableObject(IntPtr pointer) : base(pointer) { } }
    public class StateMachineBehaviour : ScriptableObject { public StateMachineBehaviour(IntPtr pointer) : base(pointer) { } }
    public class Texture2D : Object { public Texture2D(IntPtr pointer) : base(pointer) { } }
    public sealed class AnimationCurve : Il2CppSystem.Object { public AnimationCurve(IntPtr pointer) : base(pointer) { } }
    public sealed class GUIStyle : Il2CppSystem.Object { public GUIStyle(IntPtr pointer) : base(pointer) { } }
    public class PropertyAttribute : Il2CppSystem.Object { public PropertyAttribute(IntPtr pointer) : base(pointer) { } }

    public struct Vector2
    {
        public float x, y;
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public struct Ray
    {
        private Vector3 m_Origin, m_Direction;
    }

    public struct RaycastHit
    {
        private Vector3 m_Point, m_Normal;
        private uint m_FaceID;
        private float m_Distance;
        private Vector2 m_UV;
        private int m_Collider;
    }

    public struct RaycastCommand
    {
        public Vector3 from, direction;
        public float distance;
        public int layerMask, maxHits;
    }

    public struct LayerMask
    {
        private int m_Mask;
    }

    public struct BoundingSphere
    {
        public Vector3 position;
        public float radius;
    }

    public enum QueryTriggerInteraction { UseGlobal, Ignore, Collide }
    public enum AudioSpeakerMode { Mono = 1, Stereo = 2, Quad = 3, Surround = 4, Mode5point1 = 5, Mode7point1 = 6, Prologic = 7 }
    public enum AudioReverbPreset { Off, Generic, PaddedCell, Room, Bathroom, Livingroom, Stoneroom, Auditorium, Concerthall, Cave, Arena, Hangar, CarpetedHallway, Hallway, StoneCorridor, Alley, Forest, City, Mountains, Quarry, Plain, ParkingLot, SewerPipe, Underwater, Drugged, Dizzy, Psychotic, User }

    /// <summary>
    /// Empty in this stub, unlike Unity's Mathf, which holds the engine's float math functions and
    /// constants.
    /// </summary>
    public static class Mathf { }
}

namespace UnityEngine.Audio
{
    public sealed class AudioMixer : Object { public AudioMixer(IntPtr pointer) : base(pointer) { } }
    public sealed class AudioMixerGroup : Object { public AudioMixerGroup(IntPtr pointer) : base(pointer) { } }
}

// Engine names that game files name in usings without using a member from them.
namespace UnityEngine { public static class Random { } }
namespace UnityEngine.Assertions { public static class Assert { } }
namespace UnityEngine.Events { public class UnityEvent { } }
namespace UnityEngine.Rendering { public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly } }
namespace UnityEngine.SceneManagement { public static class SceneManager { } }
