/*
 * Concrete enchanting screen whose layout comes entirely from make_magic_scr_generate.
 */
using UnityEngine;
using my_galvetia;

public class make_magic_scr : make_magic_scr_generate {
  public make_magic_scr( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
