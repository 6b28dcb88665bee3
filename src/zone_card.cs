/*
 * Group that stores its number in nomer and its parent in _parent_zona.
 */
using UnityEngine;
using my_galvetia;

public class zone_card : Uni_group {
  public Uni_group _parent_zona;

   public zone_card(int n,string name,Uni_group parent=null) : base ( name,parent )
  {
    nomer = n;
    _parent_zona = parent;
  }

  public void Update()  {
  }

}
