/*
 * Lays out a production screen over a full-screen translucent layer set up with
 * make_not_click_fon. On it sit a bg_big2 frame, three 150x150 stage panels in a row, a 150x105
 * note and two people_and_technology_button buttons stacked on the left. None of the elements gets
 * a click handler, and Update and generate_redraw_f are empty.
 */
using UnityEngine;
using my_galvetia;

public class make_scr_generate : Uni_group {
  public Uni_image object_nomer800x480;
  public Uni_image object_nomer632x422;
  public Uni_image object_nomer150x150;
  public Uni_image object_nomer150x150__4;
  public Uni_image object_nomer150x150__5;
  public Uni_image object_nomer150x105;
  public Uni_image object_nomer155x46;
  public Uni_image object_nomer155x46__8;

  public make_scr_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    object_nomer800x480 = new Uni_image(800 , 480 , "#00000055" , "#FF000000" , 1f , "object_nomer800x480" , this , null , 0) ;
    object_nomer800x480.set_position( 0 , 0);
    object_nomer800x480.make_not_click_fon();

    // The frame is the same 632x422 bg_big2 window at (84, 28) that make_magic_scr_generate and
    // connect_to_server_status_generate use.
    object_nomer632x422 = new Uni_image(632 , 422 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer632x422" , this , Imgs.names["bg_big2"] , 0) ;
    object_nomer632x422.set_position( 84 , 28);

    // The three stage panels share y 220 and sit at x 140, 325 and 510. The step of 185 is their
    // 150 px width plus a 35 px gap.
    object_nomer150x150 = new Uni_image(150 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x150" , this , null , 0) ;
    object_nomer150x150.make_text( Translater.all_texts_d["Этап производства "]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x150.set_position( 140 , 220);

    object_nomer150x150__4 = new Uni_image(150 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x150__4" , this , null , 0) ;
    object_nomer150x150__4.make_text( Translater.all_texts_d["Зачаровывание"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x150__4.set_position( 325 , 220);

    object_nomer150x150__5 = new Uni_image(150 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x150__5" , this , null , 0) ;
    object_nomer150x150__5.make_text( Translater.all_texts_d["Камни"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x150__5.set_position( 510 , 220);

    object_nomer150x105 = new Uni_image(150 , 105 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x105" , this , null , 0) ;
    object_nomer150x105.make_text( Translater.all_texts_d["Такие же очереди как слева"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x105.set_position( 415 , 95);

    // Both buttons are 155x46 at x 135, placed at y 49 and 159. The first ends at 49 + 46 = 95,
    // leaving a 64 px gap before the second.
    object_nomer155x46 = new Uni_image(155 , 46 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer155x46" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer155x46.make_text( Translater.all_texts_d["Посмотреть очередь"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer155x46.set_position( 135 , 49);

    object_nomer155x46__8 = new Uni_image(155 , 46 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer155x46__8" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer155x46__8.make_text( Translater.all_texts_d["Производить"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer155x46__8.set_position( 135 , 159);

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
