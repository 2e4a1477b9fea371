/*
 * Shows a popup with a key count and a localized title. Init fills both labels, and the sure
 * button hides the window again.
 */
using UnityEngine;

public class PreTreasureWindow : MonoBehaviour
{
    public GameObject keyLabel;
    public GameObject titleLabel;
    public GameObject sureButton;
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(sureButton).onClick = OnCloseClick;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnCloseClick(GameObject go)
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// keyCount is written as plain digits, so 3 shows "3". Init can be called whether or not the
    /// window is active.
    /// </summary>
    public void Init(int keyCount)
    {
        keyLabel.GetComponent<UILabel>().text = keyCount.ToString();
        titleLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4156);
    }
}
