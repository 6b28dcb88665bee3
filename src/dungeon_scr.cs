/*
 * Concrete dungeon screen that overrides nothing, so both button hooks stay empty.
 */
using UnityEngine;
using my_galvetia;

public class dungeon_scr : dungeon_scr_generate {
  public dungeon_scr( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
