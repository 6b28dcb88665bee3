using System;
using UnityEngine;

/// <summary>
/// A block of the UI: a GameObject of width x height under the parent's group, placed by its
/// bottom-left corner, with a background colour (its alpha times alpha), an optional picture from
/// Resources and an optional text. It lets clicks through unless it is a button or a click-stopping
/// backdrop.
/// </summary>
public class Uni_image {
  GameObject _image;
  int width;
  int height;
  TextMesh text_mesh;

  public Uni_image( int width, int height, string color, string border_color, float alpha, string name, Uni_group parent = null, string image = null, int last = 0 ) {
    this.width = width;
    this.height = height;
    this._image = new GameObject(name);
    if (parent != null) {
      this._image.transform.SetParent(parent._group.transform, false);
    }
    SpriteRenderer fon = this._image.AddComponent<SpriteRenderer>();
    fon.size = new Vector2(width, height);
    Color c;
    ColorUtility.TryParseHtmlString(color, out c);
    c.a *= alpha;
    fon.color = c;
    if (image != null) {
      Texture2D texture = Resources.Load<Texture2D>(image);
      if (texture != null) {
        fon.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0), 1f);
      }
    }
  }

  public void set_position( int x, int y ) {
    this._image.transform.localPosition = new Vector3(x, y, 0);
  }

  /// <summary>
  /// A click on the image calls a.
  /// </summary>
  public void make_button( Action a ) {
    this.make_not_click_fon();
    this._image.AddComponent<Uni_button>().action = a;
  }

  /// <summary>
  /// The image takes the clicks on it and does nothing, so nothing under it gets them.
  /// </summary>
  public void make_not_click_fon() {
    BoxCollider2D box = this._image.AddComponent<BoxCollider2D>();
    box.size = new Vector2(this.width, this.height);
    box.offset = new Vector2(this.width / 2f, this.height / 2f);
  }

  /// <summary>
  /// The image's text, inset by pad_x and pad_y; an empty font is L_main_param.font_main_name.
  /// </summary>
  public void make_text( string text, int size, string color, int h, int v, float f = 0, int pad_x = 0, int pad_y = 0, string font = "" ) {
    GameObject text_object = new GameObject("text");
    text_object.transform.SetParent(this._image.transform, false);
    text_object.transform.localPosition = new Vector3(pad_x, pad_y, 0);
    this.text_mesh = text_object.AddComponent<TextMesh>();
    this.text_mesh.text = text;
    this.text_mesh.fontSize = size;
    ColorUtility.TryParseHtmlString(color, out this.text_mesh.color);
    this.text_mesh.font = Font.CreateDynamicFontFromOSFont(string.IsNullOrEmpty(font) ? L_main_param.font_main_name : font, size);
  }

  public string text {
    get { return this.text_mesh.text; }
    set { this.text_mesh.text = value; }
  }
}

/// <summary>
/// Calls the action of a Uni_image button when its collider is clicked.
/// </summary>
class Uni_button : MonoBehaviour {
  public Action action;

  void OnMouseDown() {
    this.action();
  }
}
