/*
 * Three seconds after Start, Invoke runs DirectToLogin, which activates LoadingPhoto, unloads the
 * texture of this object's UITexture and destroys this object.
 */
using UnityEngine;

public class LoadingKit : MonoBehaviour {

	public GameObject LoadingPhoto;
    private float Close = 3;
	void Start () 
	{
        Invoke("DirectToLogin", Close);
	}
    void LoadingOver()
    {
        ManagerController.instance.LoadingToCG();
        Destroy(this.gameObject);
    }

    public void DirectToLogin()
    {
        LoadingPhoto.SetActive(true);
        Resources.UnloadAsset(gameObject.GetComponent<UITexture>().mainTexture);
        Destroy(this.gameObject);
    }
}
