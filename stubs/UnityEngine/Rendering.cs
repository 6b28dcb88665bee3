// Stands in for Unity: a plain stand-in that draws nothing. The components that would draw, and
// the 2D collider that takes clicks.
namespace UnityEngine {
  /// <summary>Rejects, with a log line, arrays that do not fit its vertices.</summary>
  public class Mesh : Object {
    Vector3[] _vertices = new Vector3[0], _normals = new Vector3[0];
    int[] _triangles = new int[0];
    Vector2[] _uv = new Vector2[0];

    public Vector3[] vertices { get { return _vertices; } set { _vertices = value; } }
    public int[] triangles {
      get { return _triangles; }
      // Only the bounds are checked: a count that is not a multiple of three is kept here, while
      // Unity rejects it.
      set {
        foreach (int i in value) {
          if (i >= 0 && i < _vertices.Length) continue;
          Debug.Log("Mesh.triangles: index " + i + " is out of the vertices");
          return;
        }
        _triangles = value;
      }
    }
    public Vector3[] normals { get { return _normals; } set { if (fits(value.Length, "normals")) _normals = value; } }
    public Vector2[] uv { get { return _uv; } set { if (fits(value.Length, "uv")) _uv = value; } }

    bool fits(int length, string what) {
      if (length == _vertices.Length) return true;
      Debug.Log("Mesh." + what + ": " + length + " entries for " + _vertices.Length + " vertices");
      return false;
    }
  }

  public class MeshFilter : Component {
    public Mesh mesh;
  }

  public class Renderer : Component {
    public Material[] materials = new Material[0];
    public Material material {
      // Gives the first material itself, unlike Unity, whose getter makes a copy for this renderer
      // and uses it from then on.
      get { return materials.Length == 0 ? null : materials[0]; }
      set { if (materials.Length == 0) materials = new Material[1]; materials[0] = value; }
    }
  }

  public class MeshRenderer : Renderer { }

  public class SpriteRenderer : Renderer {
    public Sprite sprite;
    public Color color = new Color(1, 1, 1, 1);
    public Vector2 size;
  }

  public class TextMesh : Component {
    public string text;
    public int fontSize;
    public Color color;
    public Font font;
  }

  /// <summary>A box of size around the object's position plus offset, scaled with it.</summary>
  public class BoxCollider2D : Behaviour {
    public Vector2 size, offset;

    internal bool holds(float x, float y) {
      Vector3 p = transform.position, s = transform.lossyScale;
      float cx = p.x + offset.x * s.x, cy = p.y + offset.y * s.y;
      return System.Math.Abs(x - cx) <= size.x * s.x / 2 && System.Math.Abs(y - cy) <= size.y * s.y / 2;
    }
  }

  public class Canvas : Behaviour { }
}

namespace UnityEngine.UI {
  public class Image : Behaviour {
    public Sprite sprite;
  }
}

namespace UnityEngine.Rendering {
  public class SortingGroup : Behaviour {
    public int sortingOrder;
  }
}
