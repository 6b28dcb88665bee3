/*
 * Tests that Translater switches texts between Russian and English and back, and that each image
 * path in Imgs loads as a texture.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Table_tests {
  [Fact]
  public void texts_switch_to_english_and_back() {
    Translater.init();
    Assert.Equal("Проверка", Translater.all_texts_d["Проверка"]);
    // Right after init every entry maps to itself, so the Russian key is also the shown text.
    Assert.All(Translater.all_texts_d, e => Assert.Equal(e.Key, e.Value));
    string[] keys = Translater.all_texts_d.Keys.ToArray();
    Translater.to_us();
    Assert.Equal("Test", Translater.all_texts_d["Проверка"]);
    // Switching language changes only values; the key set and its order stay the same.
    Assert.Equal(keys, Translater.all_texts_d.Keys);
    Assert.All(Translater.all_texts_d.Where(e => e.Key != "Проверка"), e => Assert.Equal(e.Key, e.Value));
    Translater.to_rus();
    Assert.Equal("Проверка", Translater.all_texts_d["Проверка"]);
  }

  [Fact]
  public void every_image_name_loads() {
    Imgs.init();
    // Each of the 16 paths must load as a Texture2D through Resources.
    Assert.Equal(16, Imgs.names.Count);
    Assert.All(Imgs.names.Values, path => Assert.NotNull(Resources.Load(path, typeof(Texture2D))));
  }
}
