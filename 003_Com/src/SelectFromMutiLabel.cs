/*
 * Cycles a label through a list of strings with left and right buttons, wrapping at both ends.
 * index and target report the current choice.
 */
using UnityEngine;
using System.Collections.Generic;
public class SelectFromMutiLabel : MonoBehaviour {
    public UIButton leftBtn;
    public UIButton rightBtn;

    public UILabel valueLabel;

    public List<string> valueStrList;
    private int charIndex = 0;

    public string target
    {
        get { return valueStrList[charIndex]; }
    }
    public int index
    {
        get { return charIndex; }
    }
	void Start () {
	
	}

    /// <summary>
    /// Sets the index as given, without wrapping, and shows that entry.
    /// </summary>
    public void Refresh(int find)
    {
        charIndex = find;
        valueLabel.text = valueStrList[charIndex];
    }

    public void AddString(string mStr)
    {
        valueStrList.Add(mStr);
    }

    /// <summary>
    /// Wraps backward, so with three entries, index 0 becomes 2.
    /// </summary>
    public void OnLeftBtnClick()
    {
        charIndex--;
        if (charIndex < 0)
        {
            charIndex = valueStrList.Count - 1;
        }
        valueLabel.text = valueStrList[charIndex];
    }
    public void OnRightBtnClick()
    {
        charIndex++;
        if (charIndex >= valueStrList.Count)
        {
            charIndex = 0;
        }
        valueLabel.text = valueStrList[charIndex];
    }
}
