/*
 * Concrete instance of the dimmed dialog template that adds nothing to its generated base.
 */
using UnityEngine;
using my_galvetia;

public class info_scr2shablon_need_rename : info_scr2shablon_need_rename_generate {
  public info_scr2shablon_need_rename( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
