/*
 * Creates 1000 separate quad meshes under this object, each with its own material showing one of
 * sixteen textures. Every frame it moves each quad to a random spot and shows the smoothed frame
 * time and rate in a text element. The objs and tr lists are filled in the same order in Start,
 * and Update relies on that shared index.
 */
using System.Collections.Generic;
using UnityEngine;

public class Test_mesh : MonoBehaviour{
    List<GameObject> objs; List<Transform> tr;
    Uni_image fps_text;
    void Start() {
        objs = new List<GameObject>();
        tr = new List<Transform>();
        for (int i=0; i < 1000; i++){
            float w = 200; float h = 200; float ofset_x = UnityEngine.Random.value * (400); float ofset_y = UnityEngine.Random.value * (200);
            // The random offsets are overwritten with zero, so every quad's vertices start at the
            // object's origin and only Update spreads the quads out.
            ofset_x = 0; ofset_y = 0;
            GameObject qwe1 = new GameObject();
            // t cycles through "1" to "16"; for example i = 17 gives 17 % 16 + 1 = 2 and loads
            // "img2".
            string t = ((i % 16) + 1).ToString();
            qwe1.AddComponent<MeshRenderer>();
            MeshFilter mf= qwe1.AddComponent<MeshFilter>();
            Mesh m = new Mesh(); mf.mesh = m;
            Vector3[] verticles = new Vector3[4];
            // Corners go bottom-left, bottom-right, top-left, top-right, and the triangle indices
            // below rely on that order.
            verticles[0] = new Vector3(ofset_x, ofset_y , 0);
            verticles[1] = new Vector3(0+w + ofset_x, ofset_y , 0);
            verticles[2] = new Vector3(ofset_x, h + ofset_y , 0);
            verticles[3] = new Vector3(0+w + ofset_x, h + ofset_y , 0);
            m.vertices = verticles;
            int [] tri = new int[6];
            // Triangles (0,2,1) and (2,3,1) wind clockwise when seen from negative z, the side the
            // -forward normals face.
            tri[0] = 0;
            tri[1] = 2;
            tri[2] = 1;
            tri[3] = 2;
            tri[4] = 3;
            tri[5] = 1;
            m.triangles = tri;
            Vector3[] normals = new Vector3[4];
            normals[0] = -Vector3.forward;
            normals[1] = -Vector3.forward;
            normals[2] = -Vector3.forward;
            normals[3] = -Vector3.forward;
            m.normals = normals;
            Vector2[] uv = new Vector2[4];
            uv[0] = new Vector2(0, 0);
            uv[1] = new Vector2(1 , 0);
            uv[2] = new Vector2(0 , 1);
            uv[3] = new Vector2(1 , 1);
            m.uv = uv;
            // Reading Renderer.material gives this renderer its own copy of the loaded material,
            // so the texture set on the next line changes only this quad.
            qwe1.GetComponent<MeshRenderer>().material = Resources.Load<Material>("New Material");

            qwe1.GetComponent<MeshRenderer>().material.mainTexture= Resources.Load("img"+t, typeof(Texture2D)) as Texture2D;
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
            // Each frame every quad jumps to x in 150..450 and y in 0..200 relative to this
            // object.
            tr[i].localPosition = new Vector2(150+UnityEngine.Random.value * 300, UnityEngine.Random.value * 200);
        }
        // This is an exponential moving average of frame time: a stored 0.020 s and a 0.030 s
        // frame give 0.020 + 0.001 = 0.021 s, so single spikes fade over many frames.
        deltaTime += (Time.unscaledDeltaTime - deltaTime) * 0.1f;
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        fps_text.text= string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
    }
}
