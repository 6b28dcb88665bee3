/*
 * Builds 63 meshes, each a 5 by 5 vertex grid split into 16 cells that together map one whole
 * texture, and places them near a random spot. Every frame it replaces each grid's vertex
 * positions with random columns but keeps its triangles and UVs. A smoothed frame time and rate
 * are shown in a text element. The objs, tr and mfs lists share one index per object.
 */
using System.Collections.Generic;
using UnityEngine;

public class Test_combo_mesh : MonoBehaviour {
    List<GameObject> objs; List<Transform> tr;
    List<MeshFilter> mfs;
    Uni_image fps_text;
    void Start() {
        objs = new List<GameObject>();
        tr = new List<Transform>();
        mfs = new List<MeshFilter>();
        for (int i=0; i < 63; i++){
        float w = 200; float h = 200; float ofset_x = UnityEngine.Random.value * (400); float ofset_y = UnityEngine.Random.value * (200);
        ofset_x = 0; ofset_y = 0;
        GameObject qwe1 = new GameObject();
        int t = (i % 16) + 1;
        qwe1.AddComponent<MeshRenderer>();
        MeshFilter mf= qwe1.AddComponent<MeshFilter>();
        Mesh m = new Mesh(); mf.mesh = m;
        // Vertex j*5 + r sits in column j at x = w*j and row r at y = h*r; for example index 7 is
        // column 1, row 2, at (200, 400).
        Vector3[] verticles = new Vector3[25];
        for (int j = 0; j < 5; j++){
            verticles[j*5] = new Vector3(w*j, 0 , 0);
            verticles[1+j*5] = new Vector3(w*j, h , 0);
            verticles[2+j*5] = new Vector3(w*j, h*2 , 0);
            verticles[3+j*5] = new Vector3(w*j, h*3 , 0);
            verticles[4+j*5] = new Vector3(w*j, h*4 , 0);
        }
        m.vertices = verticles;
        // 16 cells times two triangles times three indices gives 96 entries.
        int [] tri = new int[96];
        for (int j = 0; j < 16; j++){
           // Cell j starts at vertex j%4 + j/4*5, as the grid has 5 vertices per column.
           tri[j*6] = j%4 + j/4*5;
           // The offsets +1, +5 and +6 reach the vertex above, the one in the next column and the
           // diagonal one; for cell 5 the base is 6 and the triangles are (6,7,12) and (6,12,11).
           tri[1+j*6] = 1 + j%4 + j/4*5;
           tri[2+j*6] = 6 + j%4 + j/4*5;
           
           tri[3+j*6] = j%4 + j/4*5;
           tri[4+j*6] = 6 + j%4 + j/4*5;
           tri[5+j*6] = 5 + j%4 + j/4*5;
        }
        m.triangles = tri;
        Vector3[] normals = new Vector3[25];
        for (int j = 0; j < 25; j++){
           normals[j] = -Vector3.forward;
        }
        m.normals = normals;
        Vector2[] uv = new Vector2[25];
        // u steps by 0.25 per column and v by 0.25 per row, so the grid spans the texture once and
        // each cell shows a quarter-by-quarter tile.
        for (int k = 0; k < 5; k++){
            uv[k*5] = new Vector2((float)(0.25 * k), (0));
            uv[1+k*5] = new Vector2((float)(0.25 * k), (0.25f));
            uv[2+k*5] = new Vector2((float)(0.25 * k), (0.5f));
            uv[3+k*5] = new Vector2((float)(0.25 * k), (0.75f));
            uv[4+k*5] = new Vector2((float)(0.25 * k), (1));
        }
        m.uv = uv;
        qwe1.GetComponent<MeshRenderer>().material = Resources.Load<Material>("New Material");

        qwe1.GetComponent<MeshRenderer>().material.mainTexture= Resources.Load("img1/list", typeof(Texture2D)) as Texture2D;
        qwe1.transform.SetParent(this.transform);
        objs.Add(qwe1);
        tr.Add(objs[i].transform);
        mfs.Add(mf);
        // This offset is set only once; Update changes vertex positions, not this position.
        tr[i].localPosition = new Vector2(150 + UnityEngine.Random.value * 50, UnityEngine.Random.value * 40);
        }
        fps_text = new Uni_image(200, 100, "#FFFFFFFF", "#FF000000", 1, "fps_text");
        fps_text.make_text("", 20, "#000", 1, 1);
    }
    float deltaTime;
    void Update(){
        for (int i=0; i < objs.Count; i++){
            // A fresh 25-vertex array keeps the count the triangles were built for, so their
            // indices stay in range.
            Vector3[] verticles = new Vector3[25];
            for (int j = 0; j < 5; j++){
                // Each column gets one random x in 0..400 and a random height in 0..200, and its
                // five vertices sit at quarter steps of that height from y = 0.
                float ofset_x = UnityEngine.Random.value * (400); float ofset_y = UnityEngine.Random.value * (200);
                verticles[j*5] = new Vector3(ofset_x, 0 , 0);
                verticles[1+j*5] = new Vector3(ofset_x, ofset_y *0.25f , 0);
                verticles[2+j*5] = new Vector3(ofset_x, ofset_y *0.5f , 0);
                verticles[3+j*5] = new Vector3(ofset_x, ofset_y *0.75f , 0);
                verticles[4+j*5] = new Vector3(ofset_x, ofset_y , 0);
            }
            mfs[i].mesh.vertices = verticles;
        }
        // The stored frame time moves a tenth of the way toward each new frame's time, the same
        // smoothing as in the other test components.
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        fps_text.text= string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
    }
}
