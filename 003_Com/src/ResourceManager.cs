/*
 * Loads and frees SWF animations and textures through one shared component instance. SWFs are
 * reference-counted per path, so each LoadSwf must be matched by one UnloadSwf. Textures are
 * cached per Resources path and freed explicitly. The hero, particle, town, background, art and
 * battle-word wrappers only prepend a folder to the path.
 */
using System;
using System.Collections.Generic;
using UI;
using UnityEngine;
using pumpkin.swf;

public class ResourceManager : MonoBehaviour
{
    public const string HERO_PATH = "Heros/";
    public const string PARTICLE_PATH = "Particles/";
    public const string TOWN_ANI_PATH = "TownAni/";
    public const string HERO_ART_PATH = "Arts/";
    public const string OBJECT_PATH = "PreLoadObject/";

    public const string USER_BACKGROUND_PATH = "UI/Map/";

    /// <summary>
    /// Set in Awake; GetInstance falls back to a tag lookup while it is still null.
    /// </summary>
    public static ResourceManager Instance = null;

    /// <summary>
    /// Load count per SWF path including its folder prefix, so the same name under Heros/ and
    /// Particles/ is counted apart. A key is present only while its count is above zero.
    /// </summary>
    private Dictionary<string, int> loadedSwfReference = new Dictionary<string, int>();

    /// <summary>
    /// Texture cache keyed by Resources path. Every caller of one path gets the same Texture2D, so
    /// deleting it affects them all.
    /// </summary>
    public Dictionary<string, TextureCell> textureCellDic = new Dictionary<string, TextureCell>();

    void Awake()
    {
        Instance = this;
    }

    public void LoadSwfHero( string heroName )
    {
        string fileName = HERO_PATH+ heroName;
        LoadSwf( fileName );
    }

    public void LoadSwfParticle(string fileName)
    {
        string path = PARTICLE_PATH+ fileName;
        LoadSwf(path);
    }

    public void LoadSwfTown( string swfName )
    {
        string fileName = TOWN_ANI_PATH + swfName;
        LoadSwf( fileName );
    }

    /// <summary>
    /// Only the first load of a path preloads the file; later loads just raise the count. Example:
    /// two LoadSwfHero calls for one name leave its count at 2.
    /// </summary>
    public void LoadSwf( string fileName )
    {
        if( loadedSwfReference.ContainsKey( fileName ) )
        {
            loadedSwfReference[fileName]++;
        }
        else
        {
            LoadSwf0( fileName );
        }
    }

    private void LoadSwf0( string fileName )
    {
        // The dictionary key has no extension; ".swf" is added only for MovieClipPlayer.
        MovieClipPlayer.preloadSWF(fileName + ".swf");
        loadedSwfReference[fileName] = 1;
    }



    public void UnloadSwfHero( string fileName )
    {
        UnloadSwf( HERO_PATH + fileName );
    }

    public void UnloadSwfParticle(string fileName)
    {
        UnloadSwf( PARTICLE_PATH + fileName );
    }

    public void UnloadSwfTown(string fileName)
    {
        UnloadSwf( TOWN_ANI_PATH + fileName );
    }

    /// <summary>
    /// Undoes one LoadSwf and unloads the file only when the count reaches zero. After two loads,
    /// the first unload keeps the file and the second frees it. Unknown paths are ignored.
    /// </summary>
    public void UnloadSwf( string fileName )
    {
        if ( loadedSwfReference.ContainsKey(fileName) )
        {
            loadedSwfReference[fileName]--;
            if( loadedSwfReference[fileName] <= 0 )
            {
                loadedSwfReference.Remove( fileName );
                MovieClipPlayer.unloadSwf(fileName + ".swf");
            }
        }
    }


    public void UnloadSwfHero( string fileName, bool callGC )
    {
        UnloadSwf( HERO_PATH + fileName, callGC );
    }

    public void UnloadSwfParticle(string fileName, bool callGC)
    {
        UnloadSwf( PARTICLE_PATH + fileName, callGC );
    }

    public void UnloadSwfTown(string fileName, bool callGC)
    {
        UnloadSwf( TOWN_ANI_PATH + fileName,  callGC );
    }

    /// <summary>
    /// Same as UnloadSwf, but runs a full garbage collection after the file is actually unloaded. A
    /// decrement that leaves the count above zero does not collect.
    /// </summary>
    public void UnloadSwf( string fileName, bool callGC )
    {
        if ( loadedSwfReference.ContainsKey(fileName) )
        {
            loadedSwfReference[fileName]--;
            if( loadedSwfReference[fileName] <= 0 )
            {
                loadedSwfReference.Remove( fileName );
                MovieClipPlayer.unloadSwf(fileName + ".swf");

                if( callGC )
                {
                    GC.Collect();
                }
            }
        }
    }

    /// <summary>
    /// Drops all counts without per-file unloadSwf calls and clears the player's context cache.
    /// Afterwards IsLoadedAsset is false for every path and the next LoadSwf preloads again.
    /// </summary>
    public void UnloadAllSwf()
    {
        loadedSwfReference.Clear();
        pumpkin.swf.MovieClipPlayer.clearContextCache();
    }

    public bool IsLoadedAssetParticle(string fileName)
    {
        return IsLoadedAsset(PARTICLE_PATH + fileName);
    }

    public bool IsLoadedAssetHero(string fileName)
    {
        return IsLoadedAsset(HERO_PATH + fileName);
    }

    public bool IsLoadedAssetTown(string fileName)
    {
        return IsLoadedAsset(TOWN_ANI_PATH + fileName);
    }
    public bool IsLoadedAsset(string fileName)
    {
        if (!loadedSwfReference.ContainsKey(fileName))
            return false;

        return loadedSwfReference[fileName] > 0;
    }


    public static ResourceManager GetInstance()
    {
        if(Instance!=null)
            return Instance;
        GameObject go = GameObject.FindWithTag("ResourceManager");
        return go.GetComponent<ResourceManager>();
    }

    public Texture GetCopyBackgroundTexture(string fileName)
    {
        return GetTexture(USER_BACKGROUND_PATH + fileName);
    }

    public void DeleteCopyBackgroundTexture(string fileName)
    {
        DeleteTexture(USER_BACKGROUND_PATH + fileName);
    }

    public Texture2D GetBackgroundTexture(string fileName)
    {
        return GetTexture("Background/" + fileName);
    }

    public void DeleteBackgroundTexture(string fileName)
    {
        DeleteTexture("Background/" + fileName);
    }

    public Texture GetHeroArtTexture(string fileName)
    {
        return GetTexture(HERO_ART_PATH + fileName);
    }

    public void DeleteHeroArtTexture(string fileName)
    {
        DeleteTexture(HERO_ART_PATH + fileName);
    }

    /// <summary>
    /// Loads through Resources on the first request for a path and caches the result. Later
    /// requests return the cached texture without loading.
    /// </summary>
    public Texture2D GetTexture(string path)
    {
        if (textureCellDic.ContainsKey(path))
        {
            return textureCellDic[path].texture;
        }
        else
        {
            Texture2D texture = Resources.Load<Texture2D>(path);
            textureCellDic[path] = new TextureCell(texture);

            return texture;
        }
    }

    public Texture2D GetSkillWordTexture(string path)
    {
        return GetTexture("battleword/" + path);
    }

    public void DeleteBattleWordTexture(string path)
    {
        DeleteTexture("battleword/" + path);
    }

    /// <summary>
    /// Unloads the asset and forgets the path, so a later GetTexture loads it anew. Missing paths
    /// are ignored.
    /// </summary>
    public void DeleteTexture(string path)
    {
        if (textureCellDic.ContainsKey(path))
        {
            Resources.UnloadAsset(textureCellDic[path].texture);
            textureCellDic.Remove(path);
        }
    }

    public void DeleteAllTexture()
    {
        foreach(TextureCell cell in textureCellDic.Values)
        {
            Resources.UnloadAsset(cell.texture);
        }
        textureCellDic.Clear();
    }

    public void OnDestroy()
    {
        UnloadAllSwf();
        DeleteAllTexture();
    }

    public class TextureCell
    {
        public Texture2D texture;
        public int referenceCount;

        public TextureCell(Texture2D texture)
        {
            this.texture = texture;
            this.referenceCount = 1;
        }
    }
}
