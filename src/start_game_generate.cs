/*
 * Builds one card for main_scene_zone. It marks the group as a card with an 800x480 size, then
 * adds a big_brown_place loading panel and a but_25_big start button. Both elements pass 1 as
 * their last constructor argument, where every screen element passes 0.
 */
using UnityEngine;
using my_galvetia;

public class start_game_generate : Uni_group {
  public Uni_image loading_block;
  public Uni_image start_btn;

  public start_game_generate( string parent_name, Uni_group parent = null ) : base(parent_name, parent) {
    this._is_card = true;
    this._width = 800;
    this._height = 480;
    this.loading_block = new Uni_image(270 , 144 , "#FFFFFFFF" , "#FF000000" , 1f , "loading_block" , this , Imgs.names["big_brown_place"] , 1) ;
    this.loading_block.make_text( Translater.all_texts_d["Идет загрузка. Пожалуйста немного подождите"]  , 20 , "#FFFFFFFF" , 1 , 1 , 0f , 10 , 10 , string.Empty);
    this.loading_block.set_position( 265 , 171);

    this.start_btn = new Uni_image(202 , 72 , "#FFFFFFFF" , "#FF000000" , 1f , "start_btn" , this , Imgs.names["but_25_big"] , 1) ;
    this.start_btn.make_text( Translater.all_texts_d["Начать"]  , 18 , "#F0F8FFFF" , 1 , 1 , 0f , 0 , 0 , string.Empty);
    this.start_btn.set_position( 299 , 208);

  }

  public void Update()  {
  }

  public void generate_redraw_f() {
  }

}
