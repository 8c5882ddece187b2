/*
 * Scrolls the main texture of every material on this object's renderer, setting each offset to
 * game time multiplied by a per-axis speed.
 */
using UnityEngine;

public class UVmove : MonoBehaviour {

	private Material[] materials;
	public float offset_x;
	public float offset_y;

	private float tTime;
	private Vector2 Offset = new Vector2 ();

	void Start () {
		materials = gameObject.GetComponent<Renderer> ().materials;
	}

	void Update () {
		tTime = Time.time;
		for (int i = 0; i < materials.Length; i++) {
			// The offset comes from absolute time, not a per-frame sum; for example, offset_x 0.5
			// at time 4 gives x 2.
			Offset.x = tTime * offset_x;
			Offset.y = tTime * offset_y;
			materials [i].mainTextureOffset = Offset;
		}
	}

	void OnDestroy() {
		// The instances from Renderer.materials belong to this object and go with it.
		if (materials != null) {
			foreach (Material material in materials) {
				Destroy (material);
			}
		}
		materials = null;
	}
}
