/*
 * Group holding one 300x150 Uni_zona named with parent_name; Update is empty.
 */
using UnityEngine;
using my_galvetia;

public class zone_test : Uni_group {
  public Uni_zona _zona;
  public zone_test(string parent_name, Uni_group parent=null) : base ( parent_name,parent) {
    this._zona = new Uni_zona(300 , 150 , parent_name , this);
  }

  public void Update()  {

  }
}
