using UnityEngine;

namespace my_galvetia {
  /// <summary>
  /// A scrolling zone: the viewport GameObject name of width x height under the parent's group, and
  /// _the_zona inside it, which holds the content that scrolls.
  /// </summary>
  public class Uni_zona {
    public GameObject _the_zona;

    public Uni_zona( int width, int height, string name, Uni_group parent ) {
      GameObject viewport = new GameObject(name);
      viewport.transform.SetParent(parent._group.transform, false);
      viewport.AddComponent<SpriteRenderer>().size = new Vector2(width, height);
      this._the_zona = new GameObject("the_zona");
      this._the_zona.transform.SetParent(viewport.transform, false);
    }
  }
}
