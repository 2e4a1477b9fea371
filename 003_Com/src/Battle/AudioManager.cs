/*
 * Plays sound effects and background music. Effect clips load from Resources under "SkillAudios/"
 * into a dictionary keyed by name with a reference count: each LoadAudioResource adds one
 * reference, each UnloadAudioResource removes one, and the asset is unloaded at zero. A single
 * bg_play switch gates both effects and music. Background tracks load from "Audios/", replacing
 * and unloading the previous clip.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// Pairs a loaded clip with its number of outstanding loads; it starts at 1 because only the
    /// first load creates it.
    /// </summary>
    public class ClipCell
    {
        public AudioClip clip;
        public int ref_count;

        public ClipCell(AudioClip clip_arg)
        {
            clip = clip_arg;
            ref_count = 1;
        }
    }
    //===============================
    //类结束
    //===============================
    public class AudioManager : MonoBehaviour
    {
        [HideInInspector]
        public AudioSource bg;

        private bool _bg_play = true;

        public bool bg_play
        {
            get
            {
                return _bg_play;
            }

            set
            {
                _bg_play = value;

                // Also sets the NGUI sound volume, so turning this off silences UI sounds as well
                // as music.
                if (_bg_play)
                {
                    NGUITools.soundVolume = 1;
                    bg.Play();
                }
                else
                {
                    NGUITools.soundVolume = 0;
                    bg.Pause();
                }
            }
        }

        private Dictionary<string, ClipCell> clips = new Dictionary<string, ClipCell>();

        /// <summary>
        /// Starts as "ui", so a first PlayBackgroud("ui") only rewinds and loads nothing.
        /// </summary>
        public string curBgName = "ui";

        public void UnloadAllClips()
        {
            // Ignores reference counts. Later unload calls for these names do nothing because the
            // keys are gone.
            foreach (var item in clips)
            {
                Resources.UnloadAsset(item.Value.clip);
            }
            clips.Clear();
        }

        public void LoadAudioResource(string res)
        {
            // For example, two loads of "hit" give ref_count 2; the first unload leaves 1, and the
            // second unloads the asset.
            if (clips.ContainsKey(res) == false)
            {
                AudioClip tmp = Resources.Load<AudioClip>("SkillAudios/" + res);
                // A failed load stores nothing, so Play and Unload for that name later do nothing.
                if (tmp == null)
                {
                    Debug.LogError("Skill Audio " + res + " don't exits!");
                    return;
                }
                clips[res] = new ClipCell(tmp);
            }
            else
            {
                clips[res].ref_count++;
            }
        }

        //卸载某个音效
        public void UnloadAudioResource(string res)
        {
            if (clips.ContainsKey(res))
            {
                ClipCell cell = clips[res];
                cell.ref_count--;
                if (cell.ref_count <= 0)
                {
                    Resources.UnloadAsset(cell.clip);
                    clips.Remove(res);
                }
            }
        }

        public void Play(string res)
        {
            if (_bg_play && clips.ContainsKey(res))
            {
                AudioSource.PlayClipAtPoint(clips[res].clip, Vector3.zero);
            }
        }

        public void PlayBackgroud(string name)
        {
            // Rewinds the current track without reloading it. It does not restart playback if
            // music is off.
            if (name == curBgName)
            {
                bg.time = 0;
            }
            else
            {
                // The old clip is kept so it can be unloaded after the new one is swapped in.
                AudioClip tmp = bg.clip;
                bg.clip = Resources.Load<AudioClip>("Audios/" + name);
                curBgName = name;
                Resources.UnloadAsset(tmp);
                // With music off, the new clip is assigned but not started; setting bg_play to
                // true later plays it.
                if (_bg_play)
                {
                    bg.Play();
                }
            }
        }

        public static AudioManager Instance
        {
            get
            {
                // Looks the object up by tag on every access and does not cache it.
                var temp_go = GameObject.FindGameObjectWithTag("AudioManager");
                return temp_go.GetComponent<AudioManager>();
            }
        }
    }
}
