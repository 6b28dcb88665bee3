/*
 * Builds a simple info popup as a Uni_group: a 400x300 white panel at (200, 100), a title, a body
 * text and a button that calls f_close_it. Everything fits inside the panel. The title and the
 * text are 380 wide and start at x 210, 10 px in from the panel edge, ending at 590, before the
 * edge at 600.
 */
using UnityEngine;
using my_galvetia;

public class info_scr_generate : Uni_group {
  public Uni_image object_nomer400x300;
  public Uni_image title;
  public Uni_image object_nomer160x30;
  public Uni_image text;

  public info_scr_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    object_nomer400x300 = new Uni_image(400 , 300 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer400x300" , this , null , 0) ;
    object_nomer400x300.set_position( 200 , 100);

    title = new Uni_image(380 , 30 , "#FFFFFFFF" , "#FF000000" , 0f , "title" , this , null , 0) ;
    title.make_text( Translater.all_texts_d["Заголовок"]  , 20 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    title.set_position( 210 , 360);

    object_nomer160x30 = new Uni_image(160 , 30 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer160x30" , this , null , 0) ;
    object_nomer160x30.make_text( Translater.all_texts_d["Кнопка"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer160x30.set_position( 320 , 110);
    // This is the only click target, and because f_close_it is inherited from Uni_group, the popup
    // needs no handler of its own.
    object_nomer160x30.make_button( () => f_close_it() );

    text = new Uni_image(380 , 200 , "#FFFFFFFF" , "#FF000000" , 0f , "text" , this , null , 0) ;
    text.make_text( Translater.all_texts_d["Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. "]  , 16 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    text.set_position( 210 , 150);

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
