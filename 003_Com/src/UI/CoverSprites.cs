/*
 * Positions a guide overlay in which four corner objects frame a rectangle, a focus sprite fills
 * it, and a target marker with GuideManager's talk arrow points at it. ShowForceWithWord frames a
 * given rectangle beside a UI object, and ShowFullForce collapses the frame to a zero-size
 * rectangle under the PageManager. ShowWithWord shows only the marker and text, with the corners
 * hidden. The two framing methods disable the UIScrollView while its object is active, and Hide
 * re-enables it.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace UI {
	public class CoverSprites : MonoBehaviour {
		public GameObject topRight;
		public GameObject topLeft;
		public GameObject bottomRight;
		public GameObject bottomLeft;
		public float rectX;
		public float rectY;
		public float rectWidth;
		public float rectHeight;
		public GameObject target;
		public GameObject focusSprite;
		public GameObject scrollView;

		public void ShowTarget(Vector3 pos) {
			target.transform.localScale = Vector3.one;
			target.transform.localPosition = pos;

			target.SetActive(true);
		}

		public void HideTarget() {
			target.SetActive(false);
		}

		public void Hide() {
			gameObject.SetActive(false);
			scrollView.GetComponent<UIScrollView>().enabled = true;
		}

		public void ShowWithWord(Vector3 position,string word,Vector3 labelPosition,bool dir,bool isRepeat) {
			// Turning the object off and back on restarts it even when it is already visible, so
			// its components get OnDisable then OnEnable.
			gameObject.SetActive(false);
			gameObject.SetActive(true);

			topRight.SetActive(false);
			bottomRight.SetActive(false);
			topLeft.SetActive(false);
			bottomLeft.SetActive(false);
			focusSprite.SetActive(false);

			ShowTarget(position);

			// An empty word hides the talk arrow; otherwise the arrow shows the text at
			// labelPosition, and its fade replays from the start only when isRepeat is true.
			if (word == string.Empty) {
				GuideManager.Instance.mobjTalkArrow.SetActive(false);
			}else{
				GuideManager.Instance.mobjTalkArrow.SetActive(true);

				GuideManager.Instance.mobjTalkArrow.GetComponent<GuideWord>().Show(word,dir,labelPosition);
				GuideManager.Instance.mobjTalkArrow.transform.localPosition = labelPosition;

				if (isRepeat == true) {
					GuideManager.Instance.mobjTalkArrow.GetComponent<TweenAlpha>().ResetToBeginning();
					GuideManager.Instance.mobjTalkArrow.GetComponent<TweenAlpha>().PlayForward();
				}
			}
		}

		public void ShowFullForce() {
			rectX = 0;
			rectY = 0;
				rectWidth = 0;
			rectHeight = 0;

			// With the zero rectangle the corners sit half a unit off the origin: topRight
			// (0.5,0), bottomRight (0,-0.5), topLeft (0,0.5), bottomLeft (-0.5,0).
			topRight.transform.localPosition = new Vector3(rectX + rectWidth + 0.5f,rectY,0);
			bottomRight.transform.localPosition = new Vector3(rectX + rectWidth,rectY - rectHeight - 0.5f,0);
			topLeft.transform.localPosition = new Vector3(rectX,rectY + 0.5f,0);
			bottomLeft.transform.localPosition = new Vector3(rectX-0.5f,rectY-rectHeight,0);
																
			gameObject.transform.parent = PageManager.GetInstance().transform;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localScale = Vector3.one;

			gameObject.SetActive(false);
			gameObject.SetActive(true);
			HideTarget();

			GuideManager.Instance.mobjTalkArrow.SetActive(false);
			topRight.SetActive(false);
			bottomRight.SetActive(false);
			topLeft.SetActive(false);
			bottomLeft.SetActive(false);

			// Switching the corners off and then on restarts them, as with the whole object above.
			topRight.SetActive(true);
			bottomRight.SetActive(true);
			topLeft.SetActive(true);
			bottomLeft.SetActive(true);

			focusSprite.SetActive(false);

			if (scrollView.activeSelf == true) {
				scrollView.GetComponent<UIScrollView>().enabled = false;
			}
		}

		/// <summary>
		/// forceRect is in the space of pMobject's parent, with (x,y) as the top-left corner and
		/// the height extending downward, as the corner positions below show.
		/// </summary>
		public void ShowForceWithWord(Transform pMobject,bool isInScrollView,Rect forceRect,string word,Vector3 labelPosition,bool dir) {
			rectX = forceRect.x;
			rectY = forceRect.y;
			rectWidth = forceRect.width;
			rectHeight = forceRect.height;

			topRight.transform.localPosition = new Vector3(rectX + rectWidth,rectY,0);
			bottomRight.transform.localPosition = new Vector3(rectX + rectWidth,rectY - rectHeight,0);
			topLeft.transform.localPosition = new Vector3(rectX,rectY,0);
			bottomLeft.transform.localPosition = new Vector3(rectX,rectY-rectHeight,0);
			
			// The focus sprite is one unit larger than the rectangle each way; a 100.6 by 40
			// rectangle truncates to 100 by 40 and becomes 101 by 41.
			focusSprite.GetComponent<UISprite>().SetDimensions((int)rectWidth +1,(int)rectHeight + 1);
			focusSprite.transform.localPosition = new Vector3(rectX,rectY + 0.5f,0);

			// Assigning transform.parent keeps the world position, so after the move under the
			// PageManager the overlay stays where pMobject's position put it.
			gameObject.transform.parent = pMobject.parent;
			gameObject.transform.localPosition = pMobject.transform.localPosition;
			gameObject.transform.localScale = Vector3.one;
			if (isInScrollView == false) {
				gameObject.transform.parent = PageManager.GetInstance().transform;
			}

			gameObject.SetActive(false);
			gameObject.SetActive(true);

			// top is the centre of the rectangle; with x 10, y 50, width 100 and height 40 it is
			// ((110-10)/2+10, 50+(10-50)/2) = (60, 30).
			Vector3 top = new Vector3((topRight.transform.localPosition.x - topLeft.transform.localPosition.x) / 2 + topLeft.transform.localPosition.x,
					topLeft.transform.localPosition.y + (bottomRight.transform.localPosition.y - topRight.transform.localPosition.y)/2,
					0);
			ShowTarget(top);

			if (word == string.Empty) {
				GuideManager.Instance.mobjTalkArrow.SetActive(false);
			}else{
				GuideManager.Instance.mobjTalkArrow.SetActive(true);

				GuideManager.Instance.mobjTalkArrow.GetComponent<GuideWord>().Show(word,dir,labelPosition);
				GuideManager.Instance.mobjTalkArrow.transform.localPosition = labelPosition;
				
				// Unlike ShowWithWord, this method always replays the fade.
				GuideManager.Instance.mobjTalkArrow.GetComponent<TweenAlpha>().ResetToBeginning();
				GuideManager.Instance.mobjTalkArrow.GetComponent<TweenAlpha>().PlayForward();
			}

			topRight.SetActive(false);
			bottomRight.SetActive(false);
			topLeft.SetActive(false);
			bottomLeft.SetActive(false);

			topRight.SetActive(true);
			bottomRight.SetActive(true);
			topLeft.SetActive(true);
			bottomLeft.SetActive(true);

			// Only this mode shows the focus sprite; ShowWithWord and ShowFullForce hide it.
			focusSprite.SetActive(true);

			if (scrollView.activeSelf == true) {
				scrollView.GetComponent<UIScrollView>().enabled = false;
			}
		}


	}
}
