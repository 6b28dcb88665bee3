/*
 * Fills the shared Imgs.names table, mapping each short image key to a path under one of two
 * folders. These are the keys that the screen constructors below look up when they give a
 * Uni_image its picture.
 */
using UnityEngine;

public class All_img_names_generate {
  static public void generate() {
    Imgs.names [ "arrow_left" ] = "Img_generate\\arrow_left" ;
    Imgs.names [ "arrow_top" ] = "Img_generate\\arrow_top" ;
    Imgs.names [ "bg_big2" ] = "Img_generate\\bg_big2" ;
    Imgs.names [ "clothes_bg2" ] = "Img_generate\\clothes_bg2" ;
    Imgs.names [ "girl_sketch" ] = "Img_generate\\girl_sketch" ;
    Imgs.names [ "girl_text" ] = "Img_generate\\girl_text" ;
    Imgs.names [ "green_button" ] = "Img_generate\\green_button" ;
    Imgs.names [ "people_and_technology_button" ] = "Img_generate\\people_and_technology_button" ;
    Imgs.names [ "person1_test" ] = "Img_generate\\person1_test" ;
    Imgs.names [ "polz_bg_quest" ] = "Img_generate\\polz_bg_quest" ;
    Imgs.names [ "portret_bg" ] = "Img_generate\\portret_bg" ;
    Imgs.names [ "SHOP" ] = "Img_generate\\SHOP" ;
    Imgs.names [ "title2" ] = "Img_generate\\title2" ;
    Imgs.names [ "window_bg" ] = "Img_generate\\window_bg" ;
    // The last two keys point into a separate folder, and start_game_generate uses both of them
    // for its card elements.
    Imgs.names [ "big_brown_place" ] = "Img_generate_cards\\big_brown_place" ;
    Imgs.names [ "but_25_big" ] = "Img_generate_cards\\but_25_big" ;

  }
}
