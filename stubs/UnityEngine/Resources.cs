// Stands in for Unity: a plain stand-in that draws nothing. Assets loaded by name from the
// Resources folder beside the running program.
using System;
using System.Buffers.Binary;
using System.IO;

namespace UnityEngine {
  public static class Resources {
    /// <summary>
    /// The asset Resources/&lt;path&gt;.* of that type (a backslash separates folders too), or null
    /// when there is none.
    /// </summary>
    public static Object Load(string path, Type systemTypeInstance) {
      path = path.Replace('\\', '/');
      string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
      string file = Path.GetFileName(path);
      if (!Directory.Exists(dir)) return null;
      foreach (string f in Directory.GetFiles(dir, file + ".*")) {
        Object asset = open(f);
        if (asset == null || !systemTypeInstance.IsInstanceOfType(asset)) continue;
        asset.name = file;
        return asset;
      }
      return null;
    }
    public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

    static Object open(string file) {
      switch (Path.GetExtension(file)) {
        case ".png":
          byte[] png = File.ReadAllBytes(file);
          // The IHDR chunk that follows the signature holds the width and the height.
          return new Texture2D(BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
        case ".mat": return new Material();
        case ".spriteatlas": return new U2D.SpriteAtlas();
      }
      return null;
    }
  }

  public class Texture : Object {
    public int width, height;
  }

  public class Texture2D : Texture {
    public Texture2D(int width, int height) { this.width = width; this.height = height; }
  }

  public class Material : Object {
    internal Material() { }
    public Texture mainTexture;
    public int renderQueue = 2000;
  }

  public class Sprite : Object {
    public Texture2D texture { get; private set; }

    /// <summary>Null, with a log line, when there is no texture or the rect is not inside it.</summary>
    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) {
      if (texture == null || rect.x < 0 || rect.y < 0 || rect.x + rect.width > texture.width || rect.y + rect.height > texture.height) {
        Debug.Log("Sprite.Create: the rect is not inside the texture");
        return null;
      }
      return new Sprite { texture = texture, name = texture.name };
    }
  }

  public class Font : Object {
    public static Font CreateDynamicFontFromOSFont(string fontname, int size) { return new Font { name = fontname }; }
  }
}

namespace UnityEngine.U2D {
  public class SpriteAtlas : Object { }
}
