/*
 * Tests that start the Main_script scene, click at fixed screen points through Engine, and check
 * the screen's texts and pictures and the visible flags of the static screens on
 * main_scene_generate. Each test first calls Scene.play, and the screen checks rely on that call
 * to start again from hidden screens. The on_top helper checks the draw order of a screen that has
 * opened.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Shop_tests {
  /// <summary>
  /// Shop texts in the order Scene.texts() returns them at start; the dungeon test skips this many
  /// entries to reach the dungeon's own texts.
  /// </summary>
  static readonly string[] blocks = { "Информация-сводка о наших ресурсах", "Задания", "Производство", "Поход", "Управление магазином", "Закупки", "Наш уровень. И прогресс", "Инфа." };

  /// <summary>
  /// A screen counts as on top when its group's transform is the last sibling under its parent.
  /// </summary>
  static bool on_top( Uni_group screen ) {
    Transform t = screen._group.transform;
    return t.parent.Cast<Transform>().Last() == t;
  }

  [Fact]
  public void start_shows_the_shop_with_its_screens_hidden() {
    Scene.play<Main_script>();
    Assert.Equal(blocks, Scene.texts());
    Assert.Equal(new[] { "SHOP", "people_and_technology_button" }, Scene.pictures());
    Assert.Equal(0, main_scene_generate.s_make_screen.visible);
    Assert.Equal(0, main_scene_generate.s_dungeon_scr.visible);
    Assert.Equal(0, main_scene_generate.s_info_scr.visible);
  }

  [Fact]
  public void production_opens_over_all_and_a_click_on_it_closes_it() {
    Scene.play<Main_script>();
    Engine.Click(50, 50);
    Assert.Equal(1, main_scene_generate.s_make_screen.visible);
    Assert.True(on_top(main_scene_generate.s_make_screen));
    Assert.Contains("Литье металов", Scene.texts());
    // Over the production button and over its own blocks, the backdrop takes the click.
    Engine.Click(50, 50);
    Assert.Equal(0, main_scene_generate.s_make_screen.visible);
    // Reopen the screen, then click far from the button; it still closes.
    Engine.Click(50, 50);
    Engine.Click(500, 300);
    Assert.Equal(0, main_scene_generate.s_make_screen.visible);
  }

  [Fact]
  public void campaign_opens_the_dungeon_over_the_shop_and_shop_management_does_not() {
    Scene.play<Main_script>();
    // (400, 20) is shop management and leaves the dungeon hidden; (780, 20) is the campaign
    // button.
    Engine.Click(400, 20);
    Assert.Equal(0, main_scene_generate.s_dungeon_scr.visible);
    Engine.Click(780, 20);
    Assert.Equal(1, main_scene_generate.s_dungeon_scr.visible);
    Assert.True(on_top(main_scene_generate.s_dungeon_scr));
    Assert.Equal(new[] { "Информация", "кнопки\n", "карта", "Старт", "Подключиться к серверу" }, Scene.texts().Skip(blocks.Length));
    Assert.Contains("person1_test", Scene.pictures());
  }

  [Fact]
  public void info_screen_closes_on_its_button() {
    Scene.play<Main_script>();
    // Opens the info screen by setting its flag directly, not by a click.
    main_scene_generate.s_info_scr.visible = 1;
    Assert.Contains("Кнопка", Scene.texts());
    Engine.Click(400, 120);
    Assert.Equal(0, main_scene_generate.s_info_scr.visible);
  }

  [Fact]
  public void a_click_on_the_plain_picture_changes_nothing() {
    Scene.play<Main_script>();
    // Snapshot of the objects before the click, so any change the click makes fails the final
    // equality check.
    var before = Engine.Objects();
    Engine.Click(600, 300);
    Assert.Equal(before, Engine.Objects());
  }
}
