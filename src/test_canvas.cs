/*
 * Spawns 1000 UI Image objects under this object, each showing one of sixteen textures from
 * "img1/column1" to "img1/column16". Every frame it moves each one to a random spot, while a text
 * element shows the smoothed frame time and rate.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class test_canvas: MonoBehaviour{
    List<GameObject> objs; List<Transform> tr;
    Uni_image fps_text;
    void Start() {
        Canvas canvas = this.GetComponent<Canvas> ();
        objs = new List<GameObject>();
        tr = new List<Transform>();
        for (int i=0; i < 1000; i++){
            GameObject qwe1 = new GameObject();
            string t = ((i % 16) + 1).ToString();
            // The sprite uses the 200 by 200 pixel rect at the texture's lower-left corner, with
            // its pivot at that corner and 1 pixel per unit.
            qwe1.AddComponent<Image>().sprite = Sprite.Create(Resources.Load("img1/column"+t, typeof(Texture2D)) as Texture2D, new Rect(0, 0, 200, 200), new Vector2(0, 0), 1f) ;
            // Doubling the scale draws each image at twice its sprite size.
            qwe1.transform.localScale = new Vector2(2,2);
            qwe1.transform.SetParent(this.transform);
            objs.Add(qwe1);
            tr.Add(objs[i].transform);
        }

        fps_text = new Uni_image(200, 100, "#FFFFFFFF", "#FF000000", 1, "fps_text");
        fps_text.make_text("", 20, "#000", 1, 1);
    }
    float deltaTime;
    void Update(){
        for (int i=0; i < objs.Count; i++){
            // Each frame x ranges over 250..850 and y over 0..480.
            tr[i].localPosition = new Vector2(250 + UnityEngine.Random.value * 600, UnityEngine.Random.value * 480);
        }
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        fps_text.text= string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
    }
}
