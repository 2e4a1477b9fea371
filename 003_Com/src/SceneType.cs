/// <summary>
/// The scene the loading step goes to (StaticData.loadScene).
/// </summary>
public enum SceneType
{
	UI,
	BATTLE
}
