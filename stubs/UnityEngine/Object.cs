// Stand-in for Unity's engine: objects and components as the scripts use them. No physics, no
// rendering, no sound device; the player (stubs/Player) runs the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var component in source.components)
            {
                if (component is Transform) continue;
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            Engine.Print("spawn " + copy.name + " at " + Engine.Format(position.x, position.y, position.z));
            return copy;
        }

        /// <summary>Removes the object from the scene once t seconds have passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            Engine.removals.Add(new KeyValuePair<Object, float>(obj, Time.realtimeSinceStartup + t));
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        public List<Component> components = new List<Component>();

        /// <summary>A new object is placed in the running scene, as in Unity.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Engine.scene.Add(this);
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(component => component is T) as T;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public AudioSource audio => gameObject.GetComponent<AudioSource>();
        public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        /// <summary>Moves along the world axes.</summary>
        public void Translate(float x, float y, float z)
        {
            position += new Vector3(x, y, z);
        }

        /// <summary>Turns the Euler angles about the axis given, kept under 360 degrees.</summary>
        public void Rotate(Vector3 axis, float angle)
        {
            var angles = rotation.eulerAngles + axis * angle;
            rotation = Quaternion.Euler(angles.x % 360, angles.y % 360, angles.z % 360);
        }
    }

    public enum ForceMode
    {
        Impulse
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        /// <summary>An impulse on a body of mass 1 adds to its velocity.</summary>
        public void AddForce(float x, float y, float z, ForceMode mode)
        {
            velocity += new Vector3(x, y, z);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Engine.Print("sound " + clip.name);
        }
    }

    public class GUIText : Component
    {
        public string text;
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    /// <summary>Maps one world unit to one pixel and keeps z as the depth.</summary>
    public class Camera : Component
    {
        public static Camera main => Engine.scene.Find(o => o.tag == "MainCamera")?.GetComponent<Camera>();

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return position;
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }
}
