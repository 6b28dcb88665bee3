/*
 * Concrete card type that main_scene_zone creates and places in its zone.
 */
using UnityEngine;
using my_galvetia;

public class start_game : start_game_generate {
  public start_game( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
