/*
 * Each test plays one behaviour of the game in a fresh static scene and checks what it built under
 * its own object: counts, textures, mesh arrays and sorting orders. The five tests of that kind
 * then call shows_frame_time, which reads the fps_text label. The sc and scr tests build their
 * objects by hand after Engine.Clear. The dungeon test only plays two frames. These tests rely on
 * Scene.play and Engine.Clear emptying the shared world first, so they must not run in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using Xunit;

public class Drawing_tests {
  /// <summary>
  /// Only the direct children, in sibling order, since the Transform enumerator walks its children
  /// list.
  /// </summary>
  static Transform[] children( GameObject o ) { return o.transform.Cast<Transform>().ToArray(); }

  /// <summary>The frame time that fps_text shows, from real, non-zero frame times.</summary>
  static void shows_frame_time() {
    // The text sits on the first child of fps_text, as Uni_image.make_text puts it on a child
    // object; a match looks like "16.7 ms (60 fps)", which needs frame times from the real
    // stopwatch across the played frames.
    Assert.Matches(new Regex(@"^\d+\.\d ms \(\d+ fps\)$"), children(Scene.find("fps_text"))[0].GetComponent<TextMesh>().text);
  }

  [Fact]
  public void test_mesh_moves_quads_of_their_own_material() {
    Transform[] quads = children(Scene.play<Test_mesh>(30));
    Assert.Equal(1000, quads.Length);
    Material[] materials = quads.Select(q => q.GetComponent<MeshRenderer>().material).ToArray();
    Assert.Equal(1000, materials.Distinct().Count());
    // Textures cycle through sixteen names: quad 0 takes img1, quad 15 takes img16 and quad 16
    // takes img1 again.
    Assert.Equal(Enumerable.Range(0, 1000).Select(i => "img" + (i % 16 + 1)), materials.Select(m => m.mainTexture.name));
    Assert.All(quads, q => Assert.InRange(q.localPosition.x, 150, 450));
    shows_frame_time();
  }

  [Fact]
  public void test_combo_mesh_cells_join_neighbour_vertices() {
    Transform[] meshes = children(Scene.play<Test_combo_mesh>(30));
    Assert.Equal(63, meshes.Length);
    Mesh m = meshes[0].GetComponent<MeshFilter>().mesh;
    Assert.Equal("list", meshes[0].GetComponent<MeshRenderer>().material.mainTexture.name);
    Assert.Equal(96, m.triangles.Length);
    // 25 normals fit a 5x5 vertex grid, and 96 indices are 16 cells of two triangles of three
    // indices each.
    Assert.Equal(25, m.normals.Length);
    // Vertex column*5 + row: each cell's vertices lie within one column and one row of its first.
    for (int t = 0; t < 96; t += 3) {
      // t - t % 6 is the start of the cell's six indices; for t = 9 it is 6, so both triangles of
      // a cell compare against the same first vertex.
      int first = m.triangles[t - t % 6];
      for (int k = t; k < t + 3; k++) {
        // With first vertex 0, vertex 6 (column 1, row 1) passes, while vertex 10 (column 2)
        // fails.
        Assert.InRange(m.triangles[k] / 5 - first / 5, 0, 1);
        Assert.InRange(m.triangles[k] % 5 - first % 5, 0, 1);
      }
    }
    shows_frame_time();
  }

  [Fact]
  public void test_combo_m_2_is_one_mesh_of_1000_quads() {
    Transform[] meshes = children(Scene.play<Test_combo_m_2>(30));
    Mesh m = Assert.Single(meshes).GetComponent<MeshFilter>().mesh;
    // Four vertices and six indices per quad, times 1000 quads.
    Assert.Equal(4000, m.vertices.Length);
    Assert.Equal(6000, m.triangles.Length);
    Assert.Equal(4000, m.normals.Length);
    Assert.Equal(4000, m.uv.Length);
    Assert.Equal("list", meshes[0].GetComponent<MeshRenderer>().material.mainTexture.name);
    shows_frame_time();
  }

  [Fact]
  public void test_canvas_holds_1000_images_of_the_columns() {
    Transform[] images = children(Scene.play<test_canvas>(30));
    Assert.Equal(Enumerable.Range(0, 1000).Select(i => "column" + (i % 16 + 1)), images.Select(o => o.GetComponent<Image>().sprite.texture.name));
    shows_frame_time();
  }

  [Fact]
  public void test_sprites_holds_500_sprites_in_sorting_order() {
    Transform[] sprites = children(Scene.play<Test_sprites>(30));
    Assert.Equal(Enumerable.Range(0, 500), sprites.Select(o => o.GetComponent<SortingGroup>().sortingOrder));
    Assert.Equal(Enumerable.Range(0, 500).Select(i => "img" + (i % 16 + 1)), sprites.Select(o => o.GetComponent<SpriteRenderer>().sprite.texture.name));
    shows_frame_time();
  }

  [Fact]
  public void sc_sets_the_render_queues_it_has() {
    Engine.Clear();
    GameObject o = new GameObject();
    // Each load opens the file again and returns a new Material, so the two slots hold distinct
    // objects whose queues can differ.
    o.AddComponent<MeshRenderer>().materials = new[] { Resources.Load<Material>("New Material"), Resources.Load<Material>("New Material") };
    int second = o.GetComponent<Renderer>().materials[1].renderQueue;
    // No frame is played, so only what sc does when it is added can change the queues.
    o.AddComponent<sc>();
    Assert.Equal(new[] { 3000, second }, o.GetComponent<Renderer>().materials.Select(m => m.renderQueue));
  }

  [Fact]
  public void scr_logs_a_click_on_its_collider_only() {
    Engine.Clear();
    GameObject o = new GameObject("box");
    o.transform.localPosition = new Vector3(100, 100, 0);
    o.AddComponent<BoxCollider2D>().size = new Vector2(20, 20);
    o.AddComponent<scr>();
    // Runs Start before the clicks.
    Engine.Frame();
    TextWriter console = Console.Out;
    StringWriter log = new StringWriter();
    Console.SetOut(log);
    try {
      // The box is 20x20 centred on (100,100) with no offset, so it holds points within 10 on each
      // axis; (300,300) misses and (105,95) hits.
      Engine.Click(300, 300);
      Assert.Equal("", log.ToString());
      Engine.Click(105, 95);
    } finally {
      Console.SetOut(console);
    }
    // The object's ToString gives "box (UnityEngine.GameObject)", so the logged line ends with
    // that.
    Assert.Equal("check" + o + Environment.NewLine, log.ToString());
  }

  [Fact]
  public void dungeon_script_plays() {
    GameObject o = Scene.play<Dungeon_script>(2);
    Assert.Null(o.GetComponent<Dungeon_script>().dungeon_scr);
  }
}
