using UnityEngine;

/// <summary>
/// MonoBehaviour that holds a dungeon_scr reference in a public field, so it can be assigned in the
/// Unity inspector.
/// </summary>
public class Dungeon_script : MonoBehaviour {
  public dungeon_scr dungeon_scr;

  // Use this for initialization
  void Start () {
    
  }

  // Update is called once per frame
  void Update () {

  }
}
