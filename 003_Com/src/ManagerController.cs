/*
 * Switches the game between login, UI and battle states by driving managers referenced from the
 * scene in a fixed order. UIToBattle, BattleToUI, LoginToBattle and AppAuditToLogin release swf
 * and texture data, unload unused assets and force a garbage collection before the new state's
 * managers, background music and screen ratio are set. LoginToUI clears CacheManager instead,
 * while CGToLogin and LoadingToCG only activate objects.
 */
using UnityEngine;
using UI;

using Battle;

/// <summary>
/// 战斗控制器
/// </summary>
public class ManagerController : MonoBehaviour
{

	public ResourceManager resourceManager;
	public GameObject loginObject;
	public PageManager pageManager;
	public BattleManager battleManager;
	public AudioManager audioManager;
	public GameObject guideObject;
	public ScreenAdjust mScreenAdjust;
	public GameObject cgLoadingObject;

	/// <summary>
	/// Looks up the object tagged ManagerController on every access; if no such object exists,
	/// FindGameObjectWithTag returns null and the GetComponent call throws.
	/// </summary>
	public static ManagerController instance {
		get {
			return GameObject.FindGameObjectWithTag("ManagerController").GetComponent<ManagerController>();
		}
	}
	
	public void UIToBattle() {
		StaticData.loadScene = SceneType.BATTLE;

		resourceManager.UnloadAllSwf();
		resourceManager.DeleteAllTexture();
		pageManager.ChangeToBattle();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();

		// The battle starts only after the release and collection above, so it loads into memory
		// already freed of UI data.
		battleManager.StartBattle();
		audioManager.PlayBackgroud("fighting");
		mScreenAdjust.ResetSceneRatio(SceneType.BATTLE);
	}

	/// <summary>
	/// backToForce is stored in StaticData and also passed to ChangeUIBack.
	/// </summary>
	public void BattleToUI(bool backToForce) {
		audioManager.UnloadAllClips();

		StaticData.loadScene = SceneType.UI;
		StaticData.backToForce = backToForce;

		battleManager.EndBattle();

		resourceManager.UnloadAllSwf();
		resourceManager.DeleteAllTexture();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		mScreenAdjust.ResetSceneRatio(SceneType.UI);
		pageManager.ChangeUIBack(backToForce);

		audioManager.PlayBackgroud("ui");
	}

	public void LoginToUI() {
		audioManager.PlayBackgroud("ui");

		StaticData.loadScene = SceneType.UI;
		// Destroying loginObject leaves the field pointing at a destroyed object until
		// AppAuditToLogin instantiates a new one and reassigns it.
		Destroy(loginObject);
		pageManager.ShowUI();

		CacheManager.Clear();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();

		guideObject.SetActive(true);
	}


	public void LoginToBattle() {
		StaticData.battleLevelData.SetGuardData();

		StaticData.loadScene = SceneType.BATTLE;

		resourceManager.UnloadAllSwf();
		resourceManager.DeleteAllTexture();
		Destroy(loginObject);
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		battleManager.StartBattle();
		audioManager.PlayBackgroud("fighting");
		guideObject.SetActive(true);
		mScreenAdjust.ResetSceneRatio(SceneType.BATTLE);
	}


	public void AppAuditToLogin() {
		audioManager.UnloadAllClips();
		
		battleManager.EndBattle();
		pageManager.HideUI();
	
		resourceManager.UnloadAllSwf();
		resourceManager.DeleteAllTexture();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();

		AppStoreCtrl.CleanGameData();

		// Recreates the login screen from its Resources prefab and places it under the
		// ScreenAdjust object with zero offset and unit scale, matching where it sits in the
		// scene.
		loginObject = Instantiate(Resources.Load("UI/Login/LoginMain")) as GameObject;
		loginObject.transform.parent = mScreenAdjust.transform;
		loginObject.transform.localPosition = Vector3.zero;
		loginObject.transform.localScale = Vector3.one;
		loginObject.SetActive(true);

		audioManager.PlayBackgroud("fighting");


		guideObject.SetActive(false);
		mScreenAdjust.ResetSceneRatio(SceneType.UI);

	}

	public void CGToLogin() {
		loginObject.SetActive(true);
		AudioManager.Instance.Play("ui");
	}

	public void LoadingToCG() {
		cgLoadingObject.SetActive(true);
	}
	
}
