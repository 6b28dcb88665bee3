// Stands in for Unity: a plain stand-in that draws nothing. Vectors, rectangles and colours.
using System.Globalization;

namespace UnityEngine {
  public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
  }

  public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public Vector3(float x, float y) : this(x, y, 0) { }
    public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
    public static Vector3 operator -(Vector3 v) { return new Vector3(-v.x, -v.y, -v.z); }
  }

  public struct Rect {
    public float x, y, width, height;
    public Rect(float x, float y, float width, float height) {
      this.x = x; this.y = y; this.width = width; this.height = height;
    }
  }

  public struct Color {
    public float r, g, b, a;
    public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
  }

  public static class ColorUtility {
    /// <summary>Reads #RGB, #RGBA, #RRGGBB or #RRGGBBAA; a colour without alpha is opaque.</summary>
    public static bool TryParseHtmlString(string htmlString, out Color color) {
      color = new Color(0, 0, 0, 1);
      // A colour name such as "red" gives false in this stub, unlike Unity, which reads a set of
      // named colours.
      if (htmlString == null || !htmlString.StartsWith("#")) return false;
      string hex = htmlString.Substring(1);
      if (hex.Length == 3 || hex.Length == 4) {
        string wide = "";
        foreach (char c in hex) wide += new string(c, 2);
        hex = wide;
      }
      if (hex.Length == 6) hex += "FF";
      uint v;
      if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v)) return false;
      color = new Color((v >> 24) / 255f, (v >> 16 & 255) / 255f, (v >> 8 & 255) / 255f, (v & 255) / 255f);
      return true;
    }
  }
}
