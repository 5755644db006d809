// Stand-in for the Unity engine (UnityEngine), the host program, which is not on this machine and
// is not rebuilt: only the members the scripts, the app's classes and the example call. The
// engine's part of running scripts, and the hooks the host drives, are in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, a destroyed object counts as null.
        public static implicit operator bool(Object o) => o is not null && !o.destroyed;
        public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || (!a && !b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o && this == o;
        public override int GetHashCode() => base.GetHashCode();

        public static void Destroy(Object obj, float t = 0f)
        {
            if (obj) Engine.destroys.Add((obj, Time.time + t));
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj) obj.Kill();
        }

        internal virtual void Kill() => destroyed = true;

        public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();

        // Only components of active objects are found, in an array of the asked type.
        public static Object[] FindObjectsOfType(Type type)
        {
            Component[] found = Engine.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
                .Where(type.IsInstanceOfType).ToArray();
            Array result = Array.CreateInstance(type, found.Length);
            found.CopyTo(result, 0);
            return (Object[])result;
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public int layer;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();

        internal List<GameObject> Subtree()
        {
            var all = new List<GameObject> { this };
            foreach (Transform child in transform.children) all.AddRange(child.gameObject.Subtree());
            return all;
        }

        // Objects that become active get Awake (once) and OnEnable; those that become inactive
        // get OnDisable.
        public void SetActive(bool value)
        {
            List<GameObject> subtree = Subtree();
            List<GameObject> wasActive = subtree.Where(g => g.activeInHierarchy).ToList();
            activeSelf = value;
            foreach (GameObject g in subtree)
                if (g.activeInHierarchy != wasActive.Contains(g))
                    foreach (Component c in g.components.ToArray()) c.Activated(g.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>
        /// Only UnityEngine.&lt;name&gt; in the stub's own assembly is looked up, so a script class
        /// name gives a null type and throws here, while Unity's string form also found script
        /// classes.
        /// </summary>
        public Component AddComponent(string className) => AddComponent(typeof(Object).Assembly.GetType("UnityEngine." + className));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!GetComponent(required.m_Type0)) AddComponent(required.m_Type0);
            var component = (Component)Activator.CreateInstance(type);
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            if (transform && activeInHierarchy) component.Activated(true);
            return component;
        }

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        // Of active objects only.
        public Component[] GetComponentsInChildren(Type type) =>
            Subtree().Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(type.IsInstanceOfType).ToArray();

        public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            Deliver(new List<GameObject> { this }, methodName, options);

        public void BroadcastMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            Deliver(Subtree(), methodName, options);

        static void Deliver(List<GameObject> targets, string methodName, SendMessageOptions options)
        {
            bool received = false;
            foreach (GameObject g in targets.Where(g => g.activeInHierarchy))
                foreach (Component c in g.components.ToArray()) received |= c.Call(methodName);
            // A message that nothing handles is only a plain log line here, whereas Unity logs it
            // as an error.
            if (!received && options == SendMessageOptions.RequireReceiver) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        /// <summary>
        /// Destroying calls no OnDisable or OnDestroy on the scripts here, unlike Unity.
        /// </summary>
        internal override void Kill()
        {
            base.Kill();
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Kill();
            foreach (Component c in components) c.destroyed = true;
            transform.parent = null;
            Engine.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        internal bool awoken, started;
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Camera camera => GetComponent<Camera>();
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public Animation animation => GetComponent<Animation>();

        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(string type) => gameObject.GetComponent(type);

        internal override void Kill()
        {
            base.Kill();
            gameObject.components.Remove(this);
        }

        internal void Activated(bool active)
        {
            if (active && !awoken)
            {
                awoken = true;
                Call("Awake");
            }
            if (!(this is Behaviour b) || b.enabled) Call(active ? "OnEnable" : "OnDisable");
        }

        // Calls a script's message method by name, as the engine does; false when it has none.
        internal bool Call(string method)
        {
            MethodInfo m = this is MonoBehaviour
                ? GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                : null;
            m?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            return m != null;
        }

        // The engine's own per-frame work of a built-in component, and what it draws.
        internal virtual void Tick() { }
        internal virtual string Drawn => null;
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (gameObject.activeInHierarchy) Call(value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        // Runs the routine to its first yield now, then a step a frame after Update.
        public void StartCoroutine(IEnumerator routine)
        {
            // Nothing is returned here, unlike Unity, which returns a Coroutine.
            if (routine.MoveNext()) Engine.coroutines.Add((this, routine));
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }

    public class Camera : Behaviour
    {
        public int cullingMask = -1;
        public Matrix4x4 worldToCameraMatrix = Matrix4x4.identity;
        public Matrix4x4 cameraToWorldMatrix => worldToCameraMatrix.inverse;
        internal override string Drawn => "Camera " + name;
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    // Drawn at pixelInset, measured in pixels from the bottom left of the screen.
    public class GUITexture : Behaviour
    {
        public Texture texture;
        public Rect pixelInset;
        internal override string Drawn => "GUITexture " + name + " " + pixelInset;
    }

    public struct Keyframe
    {
        public float time, value;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
        }
    }

    // Keys are held until the next key (stepped), as Unity animates bool fields.
    public class AnimationCurve
    {
        public Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys) => this.keys = keys;

        /// <summary>
        /// Every field is stepped here, floats too, while Unity interpolates float curves between
        /// keys.
        /// </summary>
        public float Evaluate(float time)
        {
            float value = keys[0].value;
            foreach (Keyframe key in keys) if (key.time <= time) value = key.value;
            return value;
        }
    }

    public class AnimationClip : Object
    {
        internal List<(Type type, string field, AnimationCurve curve)> curves = new List<(Type, string, AnimationCurve)>();

        public float length => curves.Max(c => c.curve.keys.Max(k => k.time));

        // A curve writes the named field of the animated object's script of the given type; only
        // the animated object itself (relativePath "") is addressed.
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) =>
            curves.Add((type, propertyName, curve));

        internal void Sample(GameObject target, float time)
        {
            foreach (var (type, field, curve) in curves)
            {
                Component script = target.GetComponent(type);
                FieldInfo info = type.GetField(field);
                float value = curve.Evaluate(time);
                if (script) info.SetValue(script, info.FieldType == typeof(bool) ? value != 0 : Convert.ChangeType(value, info.FieldType));
            }
        }
    }

    public class Animation : Behaviour
    {
        /// <summary>
        /// The clip plays only when Play is called here, while Unity also plays it at start when
        /// playAutomatically, true by default, is set.
        /// </summary>
        public AnimationClip clip;
        float? playTime;

        // A clip already playing is not rewound.
        public void Play() => playTime ??= 0;

        internal override void Tick()
        {
            if (playTime == null) return;
            playTime += Time.deltaTime;
            clip.Sample(gameObject, playTime.Value);
            if (playTime >= clip.length) playTime = null;
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
    }

    public class Mesh : Object
    {
        public int vertexCount;
    }

    public struct Particle
    {
        public float energy, startEnergy;
    }

    // Particles age by deltaTime and die at zero energy.
    public class ParticleEmitter : Component
    {
        List<Particle> list = new List<Particle>();
        public float maxEnergy = 3f;

        public int particleCount => list.Count;

        public Particle[] particles
        {
            get => list.ToArray();
            set => list = value.ToList();
        }

        public void ClearParticles() => list.Clear();

        protected virtual int capacity => 0;

        internal override void Tick()
        {
            list = list.Select(p => { p.energy -= Time.deltaTime; return p; }).Where(p => p.energy > 0).ToList();
            while (list.Count < capacity) list.Add(new Particle { energy = maxEnergy, startEnergy = maxEnergy });
        }
    }

    // Keeps one particle alive for each vertex of the mesh of the MeshFilter beside it.
    public class MeshParticleEmitter : ParticleEmitter
    {
        protected override int capacity => GetComponent<MeshFilter>()?.sharedMesh?.vertexCount ?? 0;
    }

    public class ParticleRenderer : Component
    {
        internal override string Drawn => "ParticleRenderer " + name + ": " + (GetComponent<ParticleEmitter>()?.particleCount ?? 0) + " particles";
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent) => m_Type0 = requiredComponent;
    }

    public class ExecuteInEditMode : Attribute { }
}
