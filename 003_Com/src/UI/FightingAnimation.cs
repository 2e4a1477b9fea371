using UnityEngine;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// A hero's figure on a page: the hero's animation model and the actions it may play. The
    /// model's art is not here, so loading keeps the names and is complete at once; playing keeps
    /// the action, whether it loops, whether it is paused, and the tint it is drawn with.
    /// </summary>
    public class FightingAnimation : MonoBehaviour
    {
        public Color mTintColor = Color.white;

        public string mModel;
        public List<string> mActions = new List<string>();
        public string mAction;
        public bool mLoop;
        public bool mPaused;

        public void LoadResource(string _model, List<string> _actions)
        {
            mModel = _model;
            mActions = new List<string>(_actions);
        }

        public bool LoadComplete()
        {
            return mModel != null;
        }

        /// <summary>
        /// An action that was not loaded is not played.
        /// </summary>
        public void Play(string _action, bool _loop)
        {
            if (!mActions.Contains(_action))
            {
                return;
            }
            mAction = _action;
            mLoop = _loop;
            mPaused = false;
        }

        public void Pause()
        {
            mPaused = true;
        }

        public void UnloadResource()
        {
            mModel = null;
            mActions.Clear();
            mAction = null;
        }
    }
}
