// Stands in for Unity: a plain stand-in that draws nothing. The engine's loop, as a host drives it:
// frames with their messages, a click at a point, and the scene in draw order.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
  public static class Engine {
    internal static readonly List<Transform> roots = new List<Transform>();
    static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
    static readonly Stopwatch clock = Stopwatch.StartNew();
    static double last_frame;

    internal static void added(MonoBehaviour b) {
      behaviours.Add(b);
      send(b, "Awake");
    }

    static void send(Component c, string message) {
      MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
      if (m == null) return;
      try { m.Invoke(c, null); }
      catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
    }

    /// <summary>One frame: Start once, then Update, on each active behaviour.</summary>
    public static void Frame() {
      double now = clock.Elapsed.TotalSeconds;
      Time.unscaledDeltaTime = (float)(now - last_frame);
      last_frame = now;
      List<MonoBehaviour> live = behaviours.FindAll(b => b.enabled && b.gameObject.activeInHierarchy);
      foreach (MonoBehaviour b in live) {
        if (b.started) continue;
        b.started = true;
        send(b, "Start");
      }
      foreach (MonoBehaviour b in live) send(b, "Update");
    }

    /// <summary>
    /// The topmost active object whose collider holds the point (the last drawn) gets the click:
    /// OnMouseDown on each of its behaviours.
    /// </summary>
    public static void Click(float x, float y) {
      GameObject hit = null;
      foreach (GameObject o in Objects()) {
        BoxCollider2D c = o.GetComponent<BoxCollider2D>();
        if (c != null && c.enabled && c.holds(x, y)) hit = o;
      }
      if (hit == null) return;
      foreach (Component c in hit.components.ToArray()) if (c is MonoBehaviour) send(c, "OnMouseDown");
    }

    /// <summary>The active objects in draw order: each before its children, siblings in order.</summary>
    public static List<GameObject> Objects() {
      List<GameObject> list = new List<GameObject>();
      foreach (Transform t in roots) add(t, list);
      return list;
    }
    static void add(Transform t, List<GameObject> list) {
      if (!t.gameObject.activeSelf) return;
      list.Add(t.gameObject);
      foreach (Transform c in t.children) add(c, list);
    }

    /// <summary>Unloads the scene.</summary>
    public static void Clear() {
      roots.Clear();
      behaviours.Clear();
      last_frame = clock.Elapsed.TotalSeconds;
    }
  }

  public static class Time {
    public static float unscaledDeltaTime { get; internal set; }
  }

  public static class Random {
    static readonly System.Random random = new System.Random();
    public static float value { get { return (float)random.NextDouble(); } }
  }

  public static class Debug {
    public static void Log(object message) { Console.WriteLine(message); }
  }

  [AttributeUsage(AttributeTargets.Class)]
  public sealed class AddComponentMenu : Attribute {
    public AddComponentMenu(string menuName) { }
  }

  [AttributeUsage(AttributeTargets.Field)]
  public sealed class SerializeField : Attribute { }
}
