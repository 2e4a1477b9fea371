/// <summary>
/// On click, centers this object: an enabled parent UICenterOnChild does it, otherwise a clipping
/// parent panel springs toward it.
/// </summary>
public class UICenterOnClick : UnityEngine.MonoBehaviour
{
	private void OnClick()
	{
		UICenterOnChild uICenterOnChild = NGUITools.FindInParents<UICenterOnChild>(this.gameObject);
		UIPanel uIPanel = NGUITools.FindInParents<UIPanel>(this.gameObject);
		if (uICenterOnChild != null)
		{
			if (uICenterOnChild.enabled)
			{
				uICenterOnChild.CenterOn(this.transform);
			}
		}
		else if (uIPanel != null && uIPanel.clipping != UIDrawCall.Clipping.None)
		{
			UIScrollView component = uIPanel.GetComponent<UIScrollView>();
			// Negating the object's position in panel space gives the panel offset that puts the
			// object at the panel's origin.
			UnityEngine.Vector3 localPosition = -uIPanel.cachedTransform.InverseTransformPoint(base.transform.position);
			if (!component.canMoveHorizontally)
			{
				localPosition.x = uIPanel.cachedTransform.localPosition.x;
			}
			if (!component.canMoveVertically)
			{
				localPosition.y = uIPanel.cachedTransform.localPosition.y;
			}
			SpringPanel.Begin(uIPanel.cachedGameObject, localPosition, 6f);
		}
	}
}
