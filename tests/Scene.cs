using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The scene is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene {
  /// <summary>A new scene with one object holding T, played for the frames as the player does.</summary>
  public static GameObject play<T>( int frames = 1 ) where T : MonoBehaviour {
    Engine.Clear();
    GameObject o = new GameObject(typeof(T).Name);
    o.AddComponent<T>();
    for (int i = 0; i < frames; i++) Engine.Frame();
    return o;
  }

  /// <summary>The active object of that name.</summary>
  public static GameObject find( string name ) {
    return Engine.Objects().First(o => o.name == name);
  }

  /// <summary>The texts that show.</summary>
  public static List<string> texts() {
    return Engine.Objects().Select(o => o.GetComponent<TextMesh>()).Where(t => t != null).Select(t => t.text).ToList();
  }

  /// <summary>The names of the pictures that show.</summary>
  public static List<string> pictures() {
    return Engine.Objects().Select(o => o.GetComponent<SpriteRenderer>()).Where(s => s != null && s.sprite != null).Select(s => s.sprite.texture.name).ToList();
  }
}
