using UnityEngine;

public class scr : MonoBehaviour{
    /// <summary>
    /// Fires only when the object has a collider that the mouse ray hits.
    /// </summary>
    void OnMouseDown() {
        Debug.Log("check"+this.gameObject);
    }
    // Start is called before the first frame update
    void Start() {
        
    }

    // Update is called once per frame
    void Update() {
        
    }
    
}
