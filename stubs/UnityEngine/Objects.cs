// Stand-in for the Unity engine (not Unity's code): scene objects, their components and scripts.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Copies a scene object with its components, placed at position and turned by rotation.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)");
            copy.components.Clear();
            foreach (var component in source.components)
                copy.Attach(component.Copy());
            copy.SetActive(source.activeSelf);
            copy.transform.position = position;
            copy.transform.eulerAngles = rotation.eulerAngles;
            return copy;
        }

        /// <summary>Takes a scene object out of the scene.</summary>
        public static void Destroy(Object obj)
        {
            Engine.objects.Remove(obj as GameObject);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>A new object joins the loaded scene, as in the engine.</summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }
        public GameObject gameObject => this;
        public Collider collider => GetComponent<Collider>();
        public AudioSource audio => GetComponent<AudioSource>();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is Transform moved)
                transform = moved;
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public AudioSource audio => gameObject.audio;

        internal Component Copy() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Run(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.Stop(routine);
        }
    }

    /// <summary>Place, size and turn; no object here has a parent, so local and world are one.</summary>
    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 localPosition { get => position; set => position = value; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Vector3 eulerAngles { get; set; }

        public void Translate(float x, float y, float z)
        {
            position += new Vector3(x, y, z);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles += new Vector3(xAngle, yAngle, zAngle);
        }

        /// <summary>Turns the position about the axis through point, and the object with it.</summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var k = axis * (1 / MathF.Sqrt(Vector3.Dot(axis, axis)));
            var v = position - point;
            var radians = angle * MathF.PI / 180;
            var turned = v * MathF.Cos(radians) + Vector3.Cross(k, v) * MathF.Sin(radians)
                + k * (Vector3.Dot(k, v) * (1 - MathF.Cos(radians)));
            position = point + turned;
            eulerAngles += k * angle;
        }
    }
}
