using UnityEngine;
using System.Collections.Generic;

namespace UI
{
	/// <summary>A hero's name in the frame of its quality, with its advance level ("+2") beside it.</summary>
	public class HeroNameFrame : MonoBehaviour
	{
		public UILabel nameLabel;
		public UISprite frame;
		public UILabel advanceLabel;

		public void Init(string heroName, int quality, int advanceLevel)
		{
			nameLabel.text = heroName;
			frame.spriteName = "UI_hero_kuang_" + quality;
			advanceLabel.text = advanceLevel > 0 ? "+" + advanceLevel : string.Empty;
		}
	}

	/// <summary>A hero's stars: the first count of stars0, stars1, … show.</summary>
	public class HeroStarLevel : MonoBehaviour
	{
		public List<GameObject> stars;

		public void Init(int count)
		{
			for (int i = 0; i < stars.Count; i++) stars[i].SetActive(i < count);
		}
	}

	/// <summary>A hero's figure: its skin's clip from the heroes' swf, the animations it may play, and the one playing.</summary>
	public class HeroDisplay : MonoBehaviour
	{
		public MovieClipBehaviour clip;
		public string skin;
		public int star;
		public List<string> animations = new List<string>();
		public string playing = string.Empty;

		/// <summary>The skin's figure at the hero's stars (its look changes as it evolves).</summary>
		public void Init(string heroSkin, int heroStar, List<string> animationIds)
		{
			skin = heroSkin;
			star = heroStar;
			animations = animationIds;
			clip.loadMovieClip(ResourceManager.HERO_PATH + heroSkin + ".swf:star" + heroStar);
		}

		/// <summary>Plays the named animation once it is one of the hero's.</summary>
		public void AnimaPlay(string animation)
		{
			if (!animations.Contains(animation)) return;
			playing = animation;
			clip.movieClip.gotoAndPlay(1);
		}
	}

	/// <summary>A bar with its label: a text alone (the bar full), or a value against the first of the steps.</summary>
	public class ProgressBarWithLabel : MonoBehaviour
	{
		public UIProgressBar bar;
		public UILabel label;

		public void Init(string text)
		{
			bar.value = 1f;
			label.text = text;
		}

		/// <summary>percent of max filled; the label reads how much of steps[0] that is ("5/10").</summary>
		public void Init(float max, List<float> steps, float percent)
		{
			bar.value = percent / max;
			float need = steps.Count > 0 ? steps[0] : max;
			label.text = Mathf.RoundToInt(percent * need) + "/" + Mathf.RoundToInt(need);
		}
	}

	/// <summary>Texts that rise over a panel one after another (a hero's new stats), copies of its item.</summary>
	public class PopupTextController : MonoBehaviour
	{
		public GameObject item;
		public float interval = 0.3f;
		readonly List<GameObject> shown = new List<GameObject>();

		public void ShowPopupText(List<string> texts)
		{
			for (int i = 0; i < texts.Count; i++)
			{
				GameObject go = Instantiate(item) as GameObject;
				go.transform.SetParent(transform, false);
				go.GetComponent<UILabel>().text = texts[i];
				go.GetComponent<PopupLabel>().SetTotalDurationAnd(1f, i * interval);
				go.SetActive(true);
				shown.Add(go);
			}
		}

		public void Clear()
		{
			foreach (GameObject go in shown) if (go != null) Destroy(go);
			shown.Clear();
		}
	}
}
