using UnityEngine;

/// <summary>
/// A group of the UI: the GameObject _group that holds images and other groups. Made under a parent
/// it starts hidden, and shows when visible is set to 1; a root group starts shown.
/// </summary>
public class Uni_group {
  public GameObject _group;
  public int nomer;
  public int _width;
  public int _height;
  public bool _is_card;

  public Uni_group( string name, Uni_group parent = null ) {
    this._group = new GameObject(name);
    if (parent != null) {
      this._group.transform.SetParent(parent._group.transform, false);
      this.visible = 0;
    }
  }

  public int visible {
    get { return this._group.activeSelf ? 1 : 0; }
    set { this._group.SetActive(value == 1); }
  }

  public int _x {
    get { return (int)this._group.transform.localPosition.x; }
    set { this._group.transform.localPosition = new Vector3(value, this._y, 0); }
  }

  public int _y {
    get { return (int)this._group.transform.localPosition.y; }
    set { this._group.transform.localPosition = new Vector3(this._x, value, 0); }
  }

  /// <summary>
  /// Puts the group at place n among its parent's children, or last when n is past the end. Later
  /// children are drawn over, and clicked before, the earlier ones.
  /// </summary>
  public void make_order( int n ) {
    this._group.transform.SetSiblingIndex(n);
  }

  public void f_close_it() {
    this.visible = 0;
  }
}
