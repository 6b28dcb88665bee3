/*
 * Builds a connection-status panel as a Uni_group. It has a full 800x480 translucent dark layer, a
 * bg_big2 window, a fixed message line and a connect_status text line. Each element is created and
 * then placed with set_position, and Update and generate_redraw_f are empty.
 */
using UnityEngine;
using my_galvetia;

public class connect_to_server_status_generate : Uni_group {
  public Uni_image object_nomer800x480;
  public Uni_image object_nomer632x422;
  public Uni_image object_nomer510x35;
  public Uni_image connect_status;

  public connect_to_server_status_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    // The backdrop's colour string ends in 66 where the opaque colours end in FF, so this
    // full-screen layer is partly see-through.
    object_nomer800x480 = new Uni_image(800 , 480 , "#00000066" , "#FF000000" , 1f , "object_nomer800x480" , this , null , 0) ;
    object_nomer800x480.set_position( 0 , 0);

    object_nomer632x422 = new Uni_image(632 , 422 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer632x422" , this , Imgs.names["bg_big2"] , 0) ;
    object_nomer632x422.set_position( 84 , 28);

    object_nomer510x35 = new Uni_image(510 , 35 , "#FFFFFF00" , "#FF000000" , 0f , "object_nomer510x35" , this , null , 0) ;
    object_nomer510x35.make_text( Translater.all_texts_d["Игра пытается подключиться к серверу"]  , 16 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer510x35.set_position( 145 , 370);

    // connect_status uses the same 510x35 size and text settings as the message line and sits 35
    // px below it, at y 335 against 370.
    connect_status = new Uni_image(510 , 35 , "#FFFFFF00" , "#FF000000" , 0f , "connect_status" , this , null , 0) ;
    connect_status.make_text( Translater.all_texts_d["Подключение: "]  , 16 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    connect_status.set_position( 145 , 335);

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
