/*
 * On enable, gives each non-null shared material of the renderer this renderQueue.
 */
using UnityEngine;

public class RenderQueueKit : MonoBehaviour {
	public int renderQueue=2850;


	void OnEnable(){
		foreach (Material  mat in gameObject.renderer.sharedMaterials) {
			if(mat!=null){
				mat.renderQueue=renderQueue;
			}
		}
	}
}
