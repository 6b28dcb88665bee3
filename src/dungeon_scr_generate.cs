/*
 * Lays out the dungeon screen with labelled placeholder panels, the person1_test sprite near the
 * middle and two buttons. Each button's click lambda calls a virtual method, start_btn or
 * conect_to_server, and both are empty here, so any action on click comes from a subclass
 * override. main_scene_generate creates one instance, and its Поход button handler shows it.
 */
using UnityEngine;
using my_galvetia;

public class dungeon_scr_generate : Uni_group {
  public Uni_image object_nomer610x40;
  public Uni_image object_nomer100x100;
  public Uni_image object_nomer150x150;
  public Uni_image person_img;
  public Uni_image object_nomer100x100__6;
  public Uni_image object_nomer100x100__8;

  public dungeon_scr_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    object_nomer610x40 = new Uni_image(610 , 40 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer610x40" , this , null , 0) ;
    object_nomer610x40.make_text( Translater.all_texts_d["Информация"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer610x40.set_position( 95 , 440);

    object_nomer100x100 = new Uni_image(100 , 100 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer100x100" , this , null , 0) ;
    object_nomer100x100.make_text( Translater.all_texts_d["кнопки\n"]  , 12 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    object_nomer100x100.set_position( 20 , 330);

    object_nomer150x150 = new Uni_image(150 , 150 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer150x150" , this , null , 0) ;
    object_nomer150x150.make_text( Translater.all_texts_d["карта"]  , 12 , "#000000FF" , 1 , 0 , 0f , 0 , 0 , string.Empty);
    object_nomer150x150.set_position( 695 , 5);

    // The 23x31 sprite at (388, 234) is the only element on this screen that is given an image
    // from Imgs.names.
    person_img = new Uni_image(23 , 31 , "#FFFFFFFF" , "#FF000000" , 1f , "person_img" , this , Imgs.names["person1_test"] , 0) ;
    person_img.set_position( 388 , 234);

    // Clicking this element calls start_btn through the lambda, and because start_btn is virtual,
    // an override in a subclass is what runs.
    object_nomer100x100__6 = new Uni_image(100 , 100 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer100x100__6" , this , null , 0) ;
    object_nomer100x100__6.make_text( Translater.all_texts_d["Старт"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer100x100__6.set_position( 740 , 190);
    object_nomer100x100__6.make_button( () => start_btn() );

    object_nomer100x100__8 = new Uni_image(100 , 100 , "#FFFFFFFF" , "#FF000000" , 1f , "object_nomer100x100__8" , this , null , 0) ;
    object_nomer100x100__8.make_text( Translater.all_texts_d["Подключиться к серверу"]  , 12 , "#000000FF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    object_nomer100x100__8.set_position( 585 , 10);
    object_nomer100x100__8.make_button( () => conect_to_server() );

  }

  /// <summary>
  /// Empty hook for the Старт button; a subclass overrides it to react to that click.
  /// </summary>
  public virtual void start_btn() {

  }

  /// <summary>
  /// Empty hook for the server-connect button; a subclass overrides it to react to that click.
  /// </summary>
  public virtual void conect_to_server() {

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
