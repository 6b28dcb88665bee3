/*
 * Builds a dialog template over a full-screen dim layer, with a window_bg frame, a title2 header
 * carrying title text, a body text block and two green buttons. The left button calls the virtual
 * left_btn_f, which is empty here. The right button calls f_close_it, inherited from Uni_group.
 * Both buttons show the same Ok label.
 */
using UnityEngine;
using my_galvetia;

public class info_scr2shablon_need_rename_generate : Uni_group {
  public Uni_image object_nomer800x480;
  public Uni_image object_nomer542x355;
  public Uni_image top_text;
  public Uni_image text;
  public Uni_image left_btn;
  public Uni_image right_btn;

  public info_scr2shablon_need_rename_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    object_nomer800x480 = new Uni_image(800 , 480 , "#00000099" , "#FF000000" , 1f , "object_nomer800x480" , this , null , 0) ;
    object_nomer800x480.set_position( 0 , 0);

    object_nomer542x355 = new Uni_image(542 , 355 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer542x355" , this , Imgs.names["window_bg"] , 0) ;
    object_nomer542x355.set_position( 129 , 45);

    top_text = new Uni_image(306 , 61 , "#FFFFFFFF" , "#FF000000" , 1f , "top_text" , this , Imgs.names["title2"] , 0) ;
    top_text.make_text( Translater.all_texts_d["Заголовок"]  , 20 , "#FFFFFFFF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    top_text.set_position( 247 , 365);

    // The body block's fill colour ends in 00 while the others end in FF, so the fill is
    // transparent and only its text shows over the frame.
    text = new Uni_image(437 , 189 , "#FFFFFF00" , "#FF000000" , 0f , "text" , this , null , 0) ;
    text.make_text( Translater.all_texts_d["Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. Остальной текст. "]  , 18 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    text.set_position( 181 , 161);

    // left_btn and right_btn share size, image and y 102, and sit at x 200 and 425, so they form a
    // side-by-side pair inside the window frame.
    left_btn = new Uni_image(162 , 63 , "#FFFFFFFF" , "#FF000000" , 1f , "left_btn" , this , Imgs.names["green_button"] , 0) ;
    left_btn.make_text( Translater.all_texts_d["Ok"]  , 16 , "#FFFFFFFF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    left_btn.set_position( 200 , 102);
    left_btn.make_button( () => left_btn_f() );

    right_btn = new Uni_image(162 , 63 , "#FFFFFFFF" , "#FF000000" , 1f , "right_btn" , this , Imgs.names["green_button"] , 0) ;
    right_btn.make_text( Translater.all_texts_d["Ok"]  , 16 , "#FFFFFFFF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    right_btn.set_position( 425 , 102);
    right_btn.make_button( () => f_close_it() );

  }

  /// <summary>
  /// Does nothing unless a subclass overrides it; the right button closes the dialog and does not
  /// call this method.
  /// </summary>
  public virtual void left_btn_f() {

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
