using UnityEngine;

/// <summary>
/// The start of the game, held by the scene: it fills the image and text tables, then builds the shop.
/// </summary>
public class Main_script : MonoBehaviour {
  void Start() {
    Imgs.init();
    Translater.init();
    new main_scene("main_scene");
  }
}
