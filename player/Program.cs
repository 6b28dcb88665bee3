// The host's part, in place of Unity's player: puts a GameObject with one behaviour of the game
// into the scene, plays frames and clicks, and prints the active objects in draw order.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The host turns its arguments into one behaviour on a new object, plays frames and clicks through
/// Engine, then prints the active objects.
/// </summary>
public static class Program {
  const string usage = "usage: player <Behaviour> [--frames N] [--click X,Y]...";

  public static int Main(string[] args) {
    // The name is looked up in the game's assembly, the one holding Main_script, so a type in a
    // namespace needs its full name; an unknown name gives null.
    Type type = args.Length == 0 ? null : typeof(Main_script).Assembly.GetType(args[0]);
    // IsSubclassOf is false for MonoBehaviour itself, so only the game's own behaviours pass.
    if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour))) {
      Console.Error.WriteLine(args.Length == 0 ? usage : "no behaviour " + args[0] + "\n" + usage);
      return 2;
    }
    int frames = 1;
    List<float[]> clicks = new List<float[]>();
    // Options come in pairs of flag and value; a repeated --frames keeps the last one, and each
    // --click adds a point.
    for (int i = 1; i < args.Length; i += 2) {
      // A flag with no value gets "", which fails both parses and ends in the usage text.
      string value = i + 1 < args.Length ? args[i + 1] : "";
      string[] xy = value.Split(',');
      if (args[i] == "--frames" && int.TryParse(value, out frames)) continue;
      float x, y;
      // Invariant culture makes "1.5,2" read a dot decimal on any machine, leaving the comma free
      // to split x from y.
      if (args[i] == "--click" && xy.Length == 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y)) {
        clicks.Add(new float[] { x, y });
        continue;
      }
      Console.Error.WriteLine(usage);
      return 2;
    }
    // Adding the component sends Awake at once through Engine.added; Start waits for the first
    // frame.
    new GameObject(args[0]).AddComponent(type);
    for (int i = 0; i < frames; i++) Engine.Frame();
    foreach (float[] c in clicks) {
      Engine.Click(c[0], c[1]);
      // One frame after each click lets Update see what the click changed.
      Engine.Frame();
    }
    foreach (GameObject o in Engine.Objects()) Console.WriteLine(line(o));
    return 0;
  }

  static string line(GameObject o) {
    string s = "";
    // Two spaces for each ancestor show the nesting.
    for (Transform t = o.transform.parent; t != null; t = t.parent) s += "  ";
    Vector3 p = o.transform.localPosition;
    s += o.name + " (" + number(p.x) + "," + number(p.y) + ")";
    SpriteRenderer fon = o.GetComponent<SpriteRenderer>();
    // A zero size, the default, prints nothing; a block of 800 by 480 prints " 800x480".
    if (fon != null && (fon.size.x != 0 || fon.size.y != 0)) s += " " + number(fon.size.x) + "x" + number(fon.size.y);
    Texture image = picture(o);
    if (image != null) s += " [" + image.name + "]";
    TextMesh text = o.GetComponent<TextMesh>();
    if (text != null) s += " \"" + text.text.Replace("\n", "\\n") + "\"";
    return s;
  }

  /// <summary>
  /// SpriteRenderer is itself a Renderer, so one with no sprite falls through to its material's
  /// main texture.
  /// </summary>
  static Texture picture(GameObject o) {
    SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
    if (sprite != null && sprite.sprite != null) return sprite.sprite.texture;
    UnityEngine.UI.Image image = o.GetComponent<UnityEngine.UI.Image>();
    if (image != null && image.sprite != null) return image.sprite.texture;
    Renderer renderer = o.GetComponent<Renderer>();
    return renderer != null && renderer.material != null ? renderer.material.mainTexture : null;
  }

  /// <summary>
  /// At most two decimals with trailing zeros dropped: 2 prints "2" and 1.456 prints "1.46".
  /// </summary>
  static string number(float f) { return f.ToString("0.##", CultureInfo.InvariantCulture); }
}
