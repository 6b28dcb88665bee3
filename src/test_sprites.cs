/*
 * Spawns 500 SpriteRenderer objects under this object using the textures "img1" to "img16", each
 * scaled by 1.2 and given its own SortingGroup. Every frame it moves each one to a random spot and
 * shows the smoothed frame time and rate.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.U2D;

public class Test_sprites : MonoBehaviour{
    List<GameObject> objs; List<Transform> tr;
    SpriteAtlas atlas;
    Uni_image fps_text;
    void Start() {
        atlas = Resources.Load<SpriteAtlas>("New Sprite Atlas");
        objs = new List<GameObject>();
        tr = new List<Transform>();
        for (int i=0; i < 500; i++){
            GameObject qwe1 = new GameObject();
            string t = ((i % 16) + 1).ToString();
            qwe1.AddComponent<SpriteRenderer>().material = Resources.Load<Material>("New Material");
            
            qwe1.GetComponent<SpriteRenderer>().sprite= Sprite.Create(Resources.Load("img"+t, typeof(Texture2D)) as Texture2D, new Rect(0, 0, 200, 200), new Vector2(0, 0), 1f) ;
            qwe1.transform.SetParent(this.transform);
            objs.Add(qwe1);
            tr.Add(objs[i].transform);
            tr[i].localScale = new Vector2(1.2f,1.2f);
            // The sorting order equals the index, so a later-created sprite draws over earlier
            // ones where they overlap.
            qwe1.AddComponent<UnityEngine.Rendering.SortingGroup>().sortingOrder = i;
        }

        fps_text = new Uni_image(200, 100, "#FFFFFFFF", "#FF000000", 1, "fps_text");
        fps_text.make_text("", 20, "#000", 1, 1);
    }
    float deltaTime;
    void Update(){
        for (int i=0; i < objs.Count; i++){
            // Each frame x ranges over 180..480 and y over 0..200.
            tr[i].localPosition = new Vector2(180+UnityEngine.Random.value * 300, UnityEngine.Random.value * 200);
        }
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        fps_text.text= string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
    }
}
