/*
 * These tests build each screen of the game in a fresh scene once the image and text tables are
 * filled. They check the texts and pictures it shows and whether it is shown or hidden. They also
 * send clicks at fixed points to see which block takes them. The screens table pairs a maker with
 * the text count and the picture names, in draw order, that the screen shows. counting_dialog
 * stands in for the dialog so a click on its left button can be counted.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class Screen_tests {
  /// <summary>
  /// The screens are not behaviours, so they skip Scene.play; the scene and the tables must be
  /// reset before each build.
  /// </summary>
  static void start() {
    Engine.Clear();
    Imgs.init();
    Translater.init();
  }

  class counting_dialog : info_scr2shablon_need_rename {
    public int lefts;
    public counting_dialog() : base("dialog") { }
    /// <summary>
    /// Counts instead of acting, so the tests see exactly how many left-button clicks arrived.
    /// </summary>
    public override void left_btn_f() { lefts++; }
  }

  static readonly (Func<string, Uni_group, Uni_group> make, int texts, string[] pictures)[] screens = {
    ((n, p) => new make_magic_scr(n, p), 4, new[] { "bg_big2", "green_button" }),
    ((n, p) => new make_scr(n, p), 6, new[] { "bg_big2", "people_and_technology_button", "people_and_technology_button" }),
    ((n, p) => new connect_to_server_status(n, p), 2, new[] { "bg_big2" }),
    ((n, p) => new info_scr2shablon_need_rename(n, p), 4, new[] { "window_bg", "title2", "green_button", "green_button" }),
    ((n, p) => new study_shabshablon_need_rename(n, p), 2, new[] { "girl_sketch", "girl_text", "arrow_top", "green_button", "arrow_left" }),
    ((n, p) => new start_game(n, p), 2, new[] { "big_brown_place", "but_25_big" }),
  };

  [Fact]
  public void screens_show_at_the_root_and_wait_under_a_parent() {
    foreach (var screen in screens) {
      start();
      screen.make("screen", null);
      Assert.Equal(screen.texts, Scene.texts().Count);
      // Every shown text must come from the translation table's values.
      Assert.All(Scene.texts(), t => Assert.Contains(t, Translater.all_texts_d.Values));
      Assert.Equal(screen.pictures, Scene.pictures());
      start();
      // A group made under a parent starts hidden, and the draw walk skips hidden subtrees, so
      // nothing of the screen shows yet.
      Uni_group hidden = screen.make("screen", new Uni_group("parent"));
      Assert.Empty(Scene.texts());
      hidden.visible = 1;
      Assert.Equal(screen.pictures, Scene.pictures());
    }
  }

  [Fact]
  public void backgrounds_take_alpha_times_the_colour_alpha() {
    start();
    new connect_to_server_status("status");
    // The backdrop colour's alpha times the alpha argument comes to 0x66/255, that is 0.4,
    // compared to five decimals.
    Assert.Equal(0x66 / 255f, Scene.find("object_nomer800x480").GetComponent<SpriteRenderer>().color.a, 5);
    Assert.Equal(0, Scene.find("connect_status").GetComponent<SpriteRenderer>().color.a);
    Assert.Contains("Подключение: ", Scene.texts());
  }

  [Fact]
  public void dialog_right_button_closes_it_and_left_calls_left_btn_f() {
    start();
    counting_dialog d = new counting_dialog();
    // The left button holds (280,130) and the right one (500,130); the last-drawn collider holding
    // the point takes the click.
    Engine.Click(280, 130);
    Assert.Equal(1, d.lefts);
    Assert.Equal(1, d.visible);
    Engine.Click(500, 130);
    Assert.Equal(0, d.visible);
  }

  [Fact]
  public void backdrops_take_the_clicks_that_plain_blocks_let_through() {
    // Each screen is made after the dialog, so it is a later root and is drawn over it; its block
    // is then the topmost collider at the right button's point.
    foreach (Func<Uni_group> over in new Func<Uni_group>[] { () => new make_magic_scr("over"), () => new make_scr("over") }) {
      start();
      counting_dialog d = new counting_dialog();
      over();
      // On a block of the screen over the dialog's right button: the backdrop takes it.
      Engine.Click(500, 130);
      Assert.Equal(1, d.visible);
    }
    start();
    counting_dialog under = new counting_dialog();
    // The click still closes the dialog here, so this screen has no collider at that point.
    new study_shabshablon_need_rename("no_backdrop");
    Engine.Click(500, 130);
    Assert.Equal(0, under.visible);
  }

  [Fact]
  public void start_game_is_a_card_with_loading_block_and_start_button() {
    start();
    start_game card = new start_game("card");
    Assert.True(card._is_card);
    Assert.Equal((800, 480), (card._width, card._height));
    Assert.Equal(new[] { "Идет загрузка. Пожалуйста немного подождите", "Начать" }, Scene.texts());
    Assert.Equal(new[] { "big_brown_place", "but_25_big" }, Scene.pictures());
    // The loading text is inset by its padding.
    Transform text = Scene.find("loading_block").transform.Cast<Transform>().Single();
    Assert.Equal((10f, 10f), (text.localPosition.x, text.localPosition.y));
  }

  [Fact]
  public void zone_places_its_cards_by_the_scroll_offset() {
    start();
    main_scene_zone zone = new main_scene_zone("zone");
    Assert.Equal(2, zone.array_of_items.Count);
    foreach (start_game card in zone.array_of_items) {
      Assert.Equal(1, card.visible);
      Assert.Equal("the_zona", card._group.transform.parent.name);
      Assert.Equal("zone_zone", card._group.transform.parent.parent.name);
      Assert.Equal(-530, card._x);
    }
    // The cards stack 480 apart from 0 upwards.
    Assert.Equal(new[] { 0, 480 }, zone.array_of_items.Select(c => c._y));
    Assert.Equal(4, Scene.texts().Count);
    zone.pos_y = -1000;
    zone.repos();
    Assert.Equal(new[] { 2, 1 }, zone.array_of_items.Select(c => c.nomer));
    // After scrolling to -1000 the order of the numbers flips while the gap stays 480, from -40
    // down to -520.
    Assert.Equal(new[] { -40, -520 }, zone.array_of_items.Select(c => c._y));
    // The height is a static field, so its value outlasts this zone.
    Assert.Equal(2400, main_scene_zone.hight_this_screen);
  }

  [Fact]
  public void zone_test_holds_its_zone_and_zone_card_its_number() {
    start();
    zone_test test = new zone_test("zone_test");
    // The zone's viewport is the only child of the test's group.
    Transform viewport = test._group.transform.Cast<Transform>().Single();
    Assert.Equal("zone_test", viewport.name);
    Vector2 size = viewport.GetComponent<SpriteRenderer>().size;
    Assert.Equal((300f, 150f), (size.x, size.y));
    zone_card card = new zone_card(3, "card", test);
    Assert.Equal(3, card.nomer);
    Assert.Same(test, card._parent_zona);
  }
}
