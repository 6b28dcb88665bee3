/*
 * Concrete subclass that forwards its constructor arguments to
 * study_shabshablon_need_rename_generate.
 */
using UnityEngine;
using my_galvetia;

public class study_shabshablon_need_rename : study_shabshablon_need_rename_generate {
  public study_shabshablon_need_rename( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
