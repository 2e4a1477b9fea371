/*
 * Wraps one MovieClipBehaviour for a town animation. SetClip loads a clip under the TownAni/
 * prefix and hides the whole GameObject if loading throws. Play enables the behaviour and then
 * starts the clip at frame 1; Stop first rewinds it to frame 1 and then disables it. Exceptions
 * from the clip calls in Play and Stop are caught and ignored, so enabling and disabling still
 * happen.
 */
using UnityEngine;
using System;

namespace UI
{
    public class TownUniswfKit : MonoBehaviour
    {
        public MovieClipBehaviour mMovieClipBehaviour;
        #region load clip
        public void SetClip(string path)
        {
            try
            {
                mMovieClipBehaviour.loadMovieClip("TownAni/" + path);
                mMovieClipBehaviour.movieClip.tag = true;
                mMovieClipBehaviour.stateForLoader = true;
            }
            catch (Exception e)
            {
                this.gameObject.SetActive(false);
            }
        }
        #endregion
        #region play and stop
        public void Play()
        {
            mMovieClipBehaviour.enabled = true;
            try
            {
                mMovieClipBehaviour.movieClip.gotoAndPlay(1);
            }
            catch (Exception e)
            {

            }
        }

        public void Stop()
        {
            try
            {
                mMovieClipBehaviour.movieClip.gotoAndStop(1);
            }
            catch (Exception e)
            {

            }
            mMovieClipBehaviour.enabled = false;
        }
        #endregion
    }
}
