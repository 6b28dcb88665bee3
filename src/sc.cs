/*
 * On Awake, sets the render queue of this renderer's materials from m_queues, pairing them by
 * index and stopping at the shorter array.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("Rendering/SetRenderQueue")]
public class sc : MonoBehaviour {
    [SerializeField]
    protected int[] m_queues = new int[] { 3000 };
    protected void Awake() {
        Material[] materials = this.GetComponent<Renderer>().materials;
        for (int i = 0; i < materials.Length && i < m_queues.Length; ++i) {
            materials[i].renderQueue = m_queues[i];
        }
    }
}
