/*
 * Builds a scrolling zone holding start_game cards. The constructor creates a Uni_zona, fills
 * array_of_items with count_lines * cards_in_line cards (2 with the values set here), moves each
 * card under the zone and calls repos. repos works out from pos_y which card number each slot
 * should show and sets that slot's _y. It also sets the shared hight_this_screen to 2400.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using my_galvetia;

public class main_scene_zone : Uni_group {
  public int width_zon = 270 ;
  int height_zon = 300 ;

  int cards_in_line = 1 ;
  int width_or_height_card = 480 ;
  int count_lines = 2 ;

  Uni_zona _zona;
  public static int mouse_mode;
  int old_mouse_pos;
  int mouse_mode_10px;
  //screen pos
  public int pos_y;
  public int old_y;

  public int pos_x;
  public int old_x;

  public System.Collections.Generic.IList<start_game> array_of_items;
  // Сгенерировать на столько логических и физических объектов за кадр
  public int count_for_gen;
  // Номер объекта который попытаемся пересоздать заменить
  int nomer_card_temp;
  // Сколько всего карточек
  int count_cards;

  public main_scene_zone(string parent_name, Uni_group parent=null) : base ( parent_name,parent )
  {
    // count_cards = 2 * 1 = 2, and count_for_gen copies it, so the loop below creates two cards.
    this.count_cards = this.count_lines * this.cards_in_line;
    this._zona = new Uni_zona(this.width_zon, this.height_zon, "zone_" + parent_name, this);
    this.array_of_items = new List<start_game>();
    this.count_for_gen = this.count_cards;
    for (int a = 0; a < this.count_for_gen; a++) {
      this.array_of_items.Add(new start_game("start_game" + a, this));
      this.array_of_items[a].visible = 1;
      // Setting the card's transform parent to the zone's object places the card inside the zone's
      // hierarchy.
      this.array_of_items[a]._group.transform.SetParent(this._zona._the_zona.transform);
      this.array_of_items[a].nomer = a;
      // a % 1 is 0 for every a, so each card gets _x = -530.
      this.array_of_items[a]._x = 270 * (a % 1) + -530;
    }
    this.repos();
  }

  public void repos() {
    // Рассчитаем какую карточку нужно сдвинуть? Номер или координаты? Номер
    for (int a = 0; a < this.array_of_items.Count; a++) {
      // Example with pos_y 0: for a = 0, -1 * (0 - 300) = 300, 300 / 960 = 0, and 0 * 2 + 0 = 0.
      // For a = 1, -1 * (480 - 300) = -180, -180 / 960 = 0, giving 1. So the two slots keep
      // numbers 0 and 1.
      this.nomer_card_temp = -1 * (this.pos_y + a / this.cards_in_line * this.width_or_height_card - this.height_zon) / (this.count_lines * this.width_or_height_card) * this.count_cards + a;
      //проверим что этой карточки нет в числе уже сопозиционированных
      if (this.nomer_card_temp < 5 && this.nomer_card_temp != this.array_of_items[a].nomer) {
        this.array_of_items[a].nomer = this.nomer_card_temp;
      }
      // _y = number / 1 * 480 + pos_y, so with pos_y 0 the two cards land at 0 and 480.
      this.array_of_items[a]._y = this.nomer_card_temp / this.cards_in_line * this.width_or_height_card + this.pos_y;
    }
    hight_this_screen = 2400 ;
  }

  /// <summary>
  /// These values are static, so every zone shares them, and each repos call overwrites
  /// hight_this_screen.
  /// </summary>
  public static int width_this_screen = 270 ;
  public static int hight_this_screen = 300 ;

}
