/*
 * Concrete production hub screen, which main_scene_generate opens through s_make_screen.
 */
using UnityEngine;
using my_galvetia;

public class make_screen : make_screen_generate {
  public make_screen( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
