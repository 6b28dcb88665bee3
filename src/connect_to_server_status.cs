/*
 * Concrete connection-status panel whose layout comes entirely from its generated base class.
 */
using UnityEngine;
using my_galvetia;

public class connect_to_server_status : connect_to_server_status_generate {
  public connect_to_server_status( string parent_name, Uni_group parent = null ) : base(parent_name, parent)  {
  }
}
