/*
 * Lays out an enchanting screen over a full-screen translucent layer. The screen holds a bg_big2
 * frame, placeholder panels for an item list, a status line and a scroll list, and a green confirm
 * button. None of its elements gets a click handler, so the only special behaviour is the backdrop
 * set up by make_not_click_fon. Update and generate_redraw_f are empty.
 */
using UnityEngine;
using my_galvetia;

public class make_magic_scr_generate : Uni_group {
  public Uni_image object_nomer800x480;
  public Uni_image object_nomer632x422;
  public Uni_image object_nomer160x304;
  public Uni_image object_nomer571x55;
  public Uni_image object_nomer162x63;
  public Uni_image object_nomer400x210;

  public make_magic_scr_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    object_nomer800x480 = new Uni_image(800 , 480 , "#00000055" , "#FF000000" , 1f , "object_nomer800x480" , this , null , 0) ;
    object_nomer800x480.set_position( 0 , 0);
    // make_not_click_fon is called only on the backdrop. make_scr_generate makes the same call,
    // while make_screen_generate turns its backdrop into a close button instead.
    object_nomer800x480.make_not_click_fon();

    object_nomer632x422 = new Uni_image(632 , 422 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer632x422" , this , Imgs.names["bg_big2"] , 0) ;
    object_nomer632x422.set_position( 84 , 28);

    object_nomer160x304 = new Uni_image(160 , 304 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer160x304" , this , null , 0) ;
    object_nomer160x304.make_text( Translater.all_texts_d["Список предметов которые мы можем зачаровать"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer160x304.set_position( 115 , 61);

    object_nomer571x55 = new Uni_image(571 , 55 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer571x55" , this , null , 0) ;
    object_nomer571x55.make_text( Translater.all_texts_d["У вас 5 незачарованных предметов."]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer571x55.set_position( 115 , 375);

    object_nomer162x63 = new Uni_image(162 , 63 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer162x63" , this , Imgs.names["green_button"] , 0) ;
    object_nomer162x63.make_text( Translater.all_texts_d["Подтверждаем выбор"]  , 16 , "#FFFFFFFF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer162x63.set_position( 400 , 72);

    object_nomer400x210 = new Uni_image(400 , 210 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer400x210" , this , null , 0) ;
    // This panel passes 20 and 20 in the two slots after 0f, where most text elements pass 0 and
    // 0; start_game_generate fills the same slots with 10 and 10.
    object_nomer400x210.make_text( Translater.all_texts_d["Список свитков, которые можно использовать для зачаровывания"]  , 12 , "#000000FF" , 1 , 1 , 0f , 20 , 20 , string.Empty);
    object_nomer400x210.set_position( 285 , 155);

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
