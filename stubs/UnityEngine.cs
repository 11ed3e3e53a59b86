// Stand-in for the Unity engine: one scene, no renderer, physics or frame loop.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
    public string name;

    public static Object Instantiate(Object original) {
        var from = ((Component)original).gameObject;
        var copy = new GameObject(from.name + "(Clone)");
        // Components are shallow copies and children are not cloned, unlike Unity.
        foreach (var c in from.components) copy.components.Add((Component)c.MemberwiseClone());
        copy.components.ForEach(c => c.gameObject = copy);
        return copy.components[from.components.IndexOf((Component)original)];
    }
}

public class GameObject : Object {
    internal static List<GameObject> scene = new();
    internal List<Component> components = new();
    public Transform transform;
    public string tag;
    public int layer;

    public GameObject(string name) {
        this.name = name;
        transform = new Transform { gameObject = this };
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.FindLast(g => g.name == name);

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    public T AddComponent<T>() where T : Component, new() {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    /// <summary>
    /// Returns the last receiver's result here; Unity's SendMessage returns void.
    /// </summary>
    public object SendMessage(string methodName, object value = null) {
        object result = null;
        foreach (var c in components) {
            var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) result = m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
        return result;
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Renderer renderer => GetComponent<Renderer>();
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component {
    public Transform parent;
    public Transform root => parent?.root ?? this;
    public Transform GetChild(int index) => GameObject.scene.FindAll(g => g.transform.parent == this)[index].transform;
}

public class Material : Object { }

public class Renderer : Component {
    public Material material;
}

public class Collider : Component { }

public class Rigidbody : Component {
    public Vector3 force;
    /// <summary>
    /// Only sums into force; Unity applies it during the physics step.
    /// </summary>
    public void AddForce(Vector3 force) => this.force += force;
}

public static class Random {
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public record WaitForSeconds(float seconds);
