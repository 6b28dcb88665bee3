/*
 * Lays out the production hub that main_scene_generate shows from its Производство button. A full
 * 854x480 translucent layer doubles as a close button through f_close_it, and a wide bg_big2 frame
 * sits on it. Four 250x150 panels form a 2x2 grid, each paired with a 150x40 control button. The
 * panel at (130, 240) also holds an item portrait and a timer strip, with a count badge next to
 * it. The control buttons get no click handlers, so the backdrop is the only element wired to an
 * action.
 */
using UnityEngine;
using my_galvetia;

public class make_screen_generate : Uni_group {
  public Uni_image object_nomer854x480;
  public Uni_image object_nomer632x422;
  public Uni_image object_nomer250x150;
  public Uni_image object_nomer250x150__4;
  public Uni_image object_nomer250x150__5;
  public Uni_image object_nomer250x150__6;
  public Uni_image object_nomer50x50;
  public Uni_image object_nomer75x75;
  public Uni_image object_nomer115x30;
  public Uni_image object_nomer150x40;
  public Uni_image object_nomer150x40__11;
  public Uni_image object_nomer150x40__12;
  public Uni_image object_nomer150x40__13;

  public make_screen_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    // This backdrop is 854 wide, wider than the 800-wide layers of the other screens, and clicking
    // it calls f_close_it, inherited from Uni_group.
    object_nomer854x480 = new Uni_image(854 , 480 , "#00000055" , "#FF000000" , 1f , "object_nomer854x480" , this , null , 0) ;
    object_nomer854x480.set_position( 0 , 0);
    object_nomer854x480.make_button( () => f_close_it() );

    // The size passed is 720x480, so the frame spans the full height. Its x of 67 centres it on
    // the 854 backdrop: 67 + 720 = 787, which leaves 67 px on the right.
    object_nomer632x422 = new Uni_image(720 , 480 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer632x422" , this , Imgs.names["bg_big2"] , 0) ;
    object_nomer632x422.set_position( 67 , 0);

    // The panels sit at x 130 and 420 and at y 240 and 65. The column step of 290 leaves a 40 px
    // gap between the 250-wide panels, and the row step of 175 leaves a 25 px gap between the
    // 150-tall panels.
    object_nomer250x150 = new Uni_image(250 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer250x150" , this , null , 0) ;
    object_nomer250x150.make_text( Translater.all_texts_d["Производство"]  , 12 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    object_nomer250x150.set_position( 130 , 240);

    object_nomer250x150__4 = new Uni_image(250 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer250x150__4" , this , null , 0) ;
    object_nomer250x150__4.make_text( Translater.all_texts_d["Зачаровывание"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer250x150__4.set_position( 420 , 240);

    object_nomer250x150__5 = new Uni_image(250 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer250x150__5" , this , null , 0) ;
    object_nomer250x150__5.make_text( Translater.all_texts_d["Литье металов"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer250x150__5.set_position( 130 , 65);

    object_nomer250x150__6 = new Uni_image(250 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer250x150__6" , this , null , 0) ;
    object_nomer250x150__6.make_text( Translater.all_texts_d["Вставить камни"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer250x150__6.set_position( 420 , 65);

    object_nomer50x50 = new Uni_image(50 , 50 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer50x50" , this , Imgs.names["clothes_bg2"] , 0) ;
    object_nomer50x50.make_text( Translater.all_texts_d["5"]  , 16 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer50x50.set_position( 340 , 350);

    // The portrait at (145, 275) and the timer strip at (240, 275) share a y. Both lie inside the
    // panel at (130, 240), with a 20 px gap between the portrait's right edge at 220 and the
    // strip.
    object_nomer75x75 = new Uni_image(75 , 75 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer75x75" , this , Imgs.names["portret_bg"] , 0) ;
    // This element passes 2 and 2 in the slots where most text elements pass 0 and 0.
    object_nomer75x75.make_text( Translater.all_texts_d["Производимый предмет"]  , 12 , "#000000FF" , 1 , 1 , 0f , 2 , 2 , string.Empty);
    object_nomer75x75.set_position( 145 , 275);

    object_nomer115x30 = new Uni_image(115 , 30 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer115x30" , this , Imgs.names["polz_bg_quest"] , 0) ;
    object_nomer115x30.make_text( Translater.all_texts_d["Ползунок-таймер"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer115x30.set_position( 240 , 275);

    // Each 150x40 button sits 50 px right of its panel's x (180 against 130, 470 against 420) and
    // 20 px below its panel's y (220 against 240, 45 against 65).
    object_nomer150x40 = new Uni_image(150 , 40 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x40" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer150x40.make_text( Translater.all_texts_d["Управление"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x40.set_position( 180 , 220);

    object_nomer150x40__11 = new Uni_image(150 , 40 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x40__11" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer150x40__11.make_text( Translater.all_texts_d["Управление"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x40__11.set_position( 180 , 45);

    object_nomer150x40__12 = new Uni_image(150 , 40 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x40__12" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer150x40__12.make_text( Translater.all_texts_d["Управление"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x40__12.set_position( 470 , 220);

    object_nomer150x40__13 = new Uni_image(150 , 40 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x40__13" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer150x40__13.make_text( Translater.all_texts_d["Управление"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x40__13.set_position( 470 , 45);

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
