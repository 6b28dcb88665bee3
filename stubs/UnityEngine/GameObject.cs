// Stands in for Unity: a plain stand-in that draws nothing. Objects, components and the transform
// hierarchy, with the members that the game and its framework call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
  public class Object {
    public virtual string name { get; set; }
    public override string ToString() { return name + " (" + GetType().FullName + ")"; }
  }

  public class GameObject : Object {
    internal readonly List<Component> components = new List<Component>();
    public Transform transform { get; private set; }
    public bool activeSelf { get; private set; } = true;

    public GameObject() : this("New Game Object") { }
    public GameObject(string name) {
      this.name = name;
      transform = AddComponent<Transform>();
      Engine.roots.Add(transform);
    }

    public bool activeInHierarchy {
      get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
    }
    /// <summary>
    /// Only sets the flag: no OnEnable or OnDisable is sent, unlike Unity.
    /// </summary>
    public void SetActive(bool value) { activeSelf = value; }

    public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
    public Component AddComponent(Type componentType) {
      Component c = (Component)Activator.CreateInstance(componentType, true);
      c.gameObject = this;
      components.Add(c);
      // Awake is sent here even when the object or a parent is inactive, unlike Unity, which waits
      // until the object becomes active.
      if (c is MonoBehaviour) Engine.added((MonoBehaviour)c);
      return c;
    }
    public T GetComponent<T>() {
      foreach (Component c in components) if (c is T) return (T)(object)c;
      return default(T);
    }
  }

  public class Component : Object {
    public GameObject gameObject { get; internal set; }
    public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
    public Transform transform { get { return gameObject.transform; } }
    public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
  }

  public class Behaviour : Component {
    public bool enabled = true;
  }

  /// <summary>Its Awake, Start, Update and OnMouseDown are called by Engine.</summary>
  public class MonoBehaviour : Behaviour {
    internal bool started;
  }

  /// <summary>Position and scale in the parent, no rotation; enumerates its children in order.</summary>
  public class Transform : Component, IEnumerable {
    internal readonly List<Transform> children = new List<Transform>();
    public Transform parent { get; private set; }
    public Vector3 localPosition;
    public Vector3 localScale = new Vector3(1, 1, 1);

    public Vector3 lossyScale {
      get { return parent == null ? localScale : times(parent.lossyScale, localScale); }
    }
    public Vector3 position {
      get {
        if (parent == null) return localPosition;
        Vector3 p = parent.position, d = times(parent.lossyScale, localPosition);
        return new Vector3(p.x + d.x, p.y + d.y, p.z + d.z);
      }
    }
    static Vector3 times(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }

    List<Transform> siblings() { return parent == null ? Engine.roots : parent.children; }

    public void SetParent(Transform p, bool worldPositionStays = true) {
      Vector3 world = position;
      siblings().Remove(this);
      parent = p;
      siblings().Add(this);
      if (worldPositionStays && p != null) {
        Vector3 o = p.position, s = p.lossyScale;
        localPosition = new Vector3((world.x - o.x) / s.x, (world.y - o.y) / s.y, (world.z - o.z) / s.z);
      } else if (worldPositionStays) {
        localPosition = world;
      }
    }
    /// <summary>An index past the end puts it last.</summary>
    public void SetSiblingIndex(int index) {
      List<Transform> s = siblings();
      s.Remove(this);
      s.Insert(Math.Max(0, Math.Min(index, s.Count)), this);
    }
    public IEnumerator GetEnumerator() { return children.GetEnumerator(); }
  }
}
