/*
 * Concrete main scene with no overrides, so the shop-management button does nothing.
 */
using UnityEngine;
using my_galvetia;

public class main_scene : main_scene_generate {
  public main_scene( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
