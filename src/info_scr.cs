/*
 * Concrete info popup whose layout and close button come from info_scr_generate.
 */
using UnityEngine;
using my_galvetia;

public class info_scr : info_scr_generate {
  public info_scr( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
