/*
 * Draws 1000 textured quads in a single mesh on one object. Each quad has its own four vertices
 * and shows one of 16 tiles of a 4 by 4 texture sheet. All quads are scattered to random spots in
 * Start and again every frame by replacing the whole vertex array. A text element shows the
 * smoothed frame time and rate.
 */
using System.Collections.Generic;
using UnityEngine;

public class Test_combo_m_2 : MonoBehaviour {
    List<GameObject> objs; List<Transform> tr;
    List<MeshFilter> mfs;
    Uni_image fps_text;
    void Start() {
        objs = new List<GameObject>();
        tr = new List<Transform>();
        mfs = new List<MeshFilter>();
        // The loop runs once, so each list holds one entry.
        for (int i=0; i < 1; i++){
        float w = 200; float h = 200; float ofset_x = UnityEngine.Random.value * (400); float ofset_y = UnityEngine.Random.value * (200);
        ofset_x = 0; ofset_y = 0;
        GameObject qwe1 = new GameObject();
        qwe1.AddComponent<MeshRenderer>();
        MeshFilter mf= qwe1.AddComponent<MeshFilter>();
        Mesh m = new Mesh(); mf.mesh = m;
        // Positions stay at zero until the loop after this one fills them.
        Vector3[] verticles = new Vector3[4000];
        for (int j = 0; j < 1000; j++){
        }
        m.vertices = verticles;
        int [] tri = new int[6000];
        for (int j = 0; j < 1000; j++){
           // Quad j owns vertices 4j to 4j+3, so quad 2 uses 8..11. With corners ordered
           // bottom-left, bottom-right, top-right, top-left, triangles (0,2,1) and (0,3,2) wind
           // clockwise seen from negative z.
           tri[j*6] = 0+ j*4;
           tri[1+j*6] = 2+ j*4;
           tri[2+j*6] = 1 + j*4;
           
           tri[3+j*6] = 0+ j*4;
           tri[4+j*6] = 3 + j*4;
           tri[5+j*6] = 2 + j*4;
        }
        m.triangles = tri;
        // One normal for each of the 4000 vertices.
        Vector3[] normals = new Vector3[4000];
        for (int j = 0; j < 4000; j++){
           normals[j] = -Vector3.forward;
        }
        m.normals = normals;
        Vector2[] uv = new Vector2[4000];
        for (int k = 0; k < 1000; k++){
            // The tile column is (k%16)/4 and the row is k%4, each 0.25 wide. For k = 21, k%16 = 5
            // gives u 0.25..0.5 and v 0.25..0.5, and the pattern repeats every 16 quads.
            uv[k*4] = new Vector2(0+ 0.25f * (k%16/4), 0.25f * (k%4));
            uv[1+k*4] = new Vector2(0.25f * (k%16/4 +1), 0.25f * (k%4));
            uv[2+k*4] = new Vector2(0.25f * (k%16/4 +1), 0.25f * (k%4 +1));
            uv[3+k*4] = new Vector2(0.25f * (k%16/4), 0.25f * (k%4 +1));
        }
        m.uv = uv;
        qwe1.GetComponent<MeshRenderer>().material = Resources.Load<Material>("New Material");

        qwe1.GetComponent<MeshRenderer>().material.mainTexture= Resources.Load("list", typeof(Texture2D)) as Texture2D;
        qwe1.transform.SetParent(this.transform);
        objs.Add(qwe1);
        tr.Add(objs[i].transform);
        mfs.Add(mf);
        tr[i].localPosition = new Vector2(150 + UnityEngine.Random.value * 50, UnityEngine.Random.value * 40);
        }

        // Each Vector2 converts to a Vector3 with z = 0; every quad is 200 by 200 with its
        // lower-left corner at x 0..400, y 0..200.
        for (int i=0; i < objs.Count; i++){
            Vector3[] verticles = new Vector3[4000];
            for (int j = 0; j < 1000; j++){
                float ofset_x1 = UnityEngine.Random.value * (400); float ofset_y1 = UnityEngine.Random.value * (200);
                verticles[j*4] = new Vector2(ofset_x1,ofset_y1);
                verticles[1+j*4] = new Vector2(ofset_x1 +200, ofset_y1);
                verticles[2+j*4] =  new Vector2(ofset_x1 +200, ofset_y1 +200);
                verticles[3+j*4] = new Vector2(ofset_x1, ofset_y1 +200);
            }
            // Keeping 4000 vertices keeps every triangle index in range.
            mfs[i].mesh.vertices = verticles;
        }

        fps_text = new Uni_image(200, 100, "#FFFFFFFF", "#FF000000", 1, "fps_text");
        fps_text.make_text("", 20, "#000", 1, 1);
    }
    float deltaTime;
    void Update(){
        for (int i=0; i < objs.Count; i++){
            // This repeats the scatter from Start every frame, in a new array.
            Vector3[] verticles = new Vector3[4000];
            for (int j = 0; j < 1000; j++){
                float ofset_x1 = UnityEngine.Random.value * (400); float ofset_y1 = UnityEngine.Random.value * (200);
                verticles[j*4] = new Vector2(ofset_x1 ,ofset_y1);
                verticles[1+j*4] = new Vector2(ofset_x1 +200 , ofset_y1);
                verticles[2+j*4] =  new Vector2(ofset_x1 +200 , ofset_y1 +200 );
                verticles[3+j*4] = new Vector2(ofset_x1 , ofset_y1 +200 );

            }
            mfs[i].mesh.vertices = verticles;
        }
        // The stored frame time moves a tenth of the way toward each new frame's time before ms
        // and fps are derived.
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        fps_text.text= string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
    }
}
