/*
 * Builds the main scene from a SHOP backdrop, labelled placeholder panels and three buttons, and
 * then creates the make, dungeon and info screens as its children. Those screens are stored in
 * static fields, so the most recently built main scene owns them, and the click handlers reach
 * them through the statics. Two handlers reveal a screen by setting visible to 1 and then calling
 * make_order(9999). The third handler is an empty virtual hook.
 */
using UnityEngine;
using my_galvetia;

public class main_scene_generate : Uni_group {
  public Uni_image object_nomer800x480;
  public Uni_image object_nomer150x200__7;
  public Uni_image object_nomer80x80__9;
  public Uni_image object_nomer100x100__10;
  public Uni_image object_nomer100x100__11;
  public Uni_image object_nomer155x46;
  public Uni_image object_nomer60x60;
  public Uni_image object_nomer80x80;
  public Uni_image object_nomer300x45;
  /// <summary>
  /// These statics are assigned only at the end of the constructor. The click handlers use them
  /// without a null check, so they rely on a main_scene_generate having been fully constructed.
  /// </summary>
  public static make_screen s_make_screen;
  public static dungeon_scr s_dungeon_scr;
  public static info_scr s_info_scr;

  public main_scene_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    // The 800x480 backdrop is offset 27 px along x rather than placed at the origin like the
    // full-screen layers of the other screens.
    object_nomer800x480 = new Uni_image(800 , 480 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer800x480" , this , Imgs.names["SHOP"] , 0) ;
    object_nomer800x480.set_position( 27 , 0);

    object_nomer150x200__7 = new Uni_image(80 , 80 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x200__7" , this , null , 0) ;
    object_nomer150x200__7.make_text( Translater.all_texts_d["Информация-сводка о наших ресурсах"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer150x200__7.set_position( 770 , 395);

    object_nomer80x80__9 = new Uni_image(60 , 60 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer80x80__9" , this , null , 0) ;
    object_nomer80x80__9.make_text( Translater.all_texts_d["Задания"]  , 12 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    object_nomer80x80__9.set_position( 790 , 110);

    object_nomer100x100__10 = new Uni_image(100 , 100 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer100x100__10" , this , null , 0) ;
    object_nomer100x100__10.make_text( Translater.all_texts_d["Производство"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer100x100__10.set_position( 5 , 5);
    // Clicking this element runs f_object_nomer100x100__10_click, which shows s_make_screen.
    object_nomer100x100__10.make_button( () => f_object_nomer100x100__10_click() );

    object_nomer100x100__11 = new Uni_image(100 , 100 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer100x100__11" , this , null , 0) ;
    object_nomer100x100__11.make_text( Translater.all_texts_d["Поход"]  , 14 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer100x100__11.set_position( 750 , 5);
    // Clicking this element runs f_object_nomer100x100__11_click, which shows s_dungeon_scr.
    object_nomer100x100__11.make_button( () => f_object_nomer100x100__11_click() );

    object_nomer155x46 = new Uni_image(155 , 46 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer155x46" , this , Imgs.names["people_and_technology_button"] , 0) ;
    object_nomer155x46.make_text( Translater.all_texts_d["Управление магазином"]  , 13 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer155x46.set_position( 349 , 4);
    object_nomer155x46.make_button( () => f_object_nomer155x46_click() );

    object_nomer60x60 = new Uni_image(60 , 60 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer60x60" , this , null , 0) ;
    object_nomer60x60.make_text( Translater.all_texts_d["Закупки"]  , 12 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    object_nomer60x60.set_position( 5 , 110);

    object_nomer80x80 = new Uni_image(80 , 80 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer80x80" , this , null , 0) ;
    object_nomer80x80.make_text( Translater.all_texts_d["Наш уровень. И прогресс"]  , 16 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer80x80.set_position( 5 , 395);

    object_nomer300x45 = new Uni_image(300 , 45 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer300x45" , this , null , 0) ;
    object_nomer300x45.make_text( Translater.all_texts_d["Инфа."]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer300x45.set_position( 277 , 435);

    // Each child screen is constructed with this scene as its parent, after all of this scene's
    // own elements are in place.
    s_make_screen = new make_screen( "scene_make_screen" , this ) ;
    s_dungeon_scr = new dungeon_scr( "scene_dungeon_scr" , this ) ;
    s_info_scr = new info_scr( "scene_info_scr" , this ) ;

  }

  /// <summary>
  /// Shows the make screen: setting visible to 1 turns it on, and make_order is called right after
  /// with 9999, the same value the dungeon handler uses.
  /// </summary>
  public virtual void f_object_nomer100x100__10_click() {
    s_make_screen.visible = 1 ;
    s_make_screen.make_order( 9999 ) ;

  }

  /// <summary>
  /// Opens the dungeon screen from the campaign button.
  /// </summary>
  public virtual void f_object_nomer100x100__11_click() {
    // Performs the same two steps as the make-screen handler, in the same order: show the screen,
    // then call make_order(9999).
    s_dungeon_scr.visible = 1 ;
    s_dungeon_scr.make_order( 9999 ) ;

  }

  /// <summary>
  /// Does nothing by default; a subclass overrides it to open shop management.
  /// </summary>
  public virtual void f_object_nomer155x46_click() {

  }

  public void Update()  {
  }

  /// <summary>
  /// Empty, as in each generated screen here.
  /// </summary>
  public void generate_redraw_f() {
  }

}
