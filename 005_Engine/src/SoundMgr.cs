/*
 * Plays music and sound effects through one lazily created, scene-persistent SoundMgr that owns
 * three AudioSources: one-shot effects, music, and one looping effect. Clips come from asset
 * bundles under SoundsUrl, requested through FileUtils and handed to a callback that extracts the
 * clip. Music starts in that callback, while effects are only stored in seAudioClipList under
 * their url and played by a later request that finds them loaded. loadingList holds the keys of
 * requests in flight so a repeat request is dropped until its callback clears the key.
 */
using System.Collections.Generic;
using UnityEngine;
using Engine;
using Engine.Utility;

/// <summary>
/// SE_CLICK is 0, SE_SKILL 1 and SE_DEFAULT 2; UI and SOUND_SE_UI share SE_CLICK's value and
/// compare equal to it.
/// </summary>
public enum SOUND_SE_GROUP
{
    SE_CLICK	= 0,	//点击按钮
    SE_SKILL,           //技能
    SE_DEFAULT,         //默认
    // Spellings used by the UI for its button clicks.
    UI = SE_CLICK,
    SOUND_SE_UI = SE_CLICK,
}

/// <summary>
/// Cache entry for one loaded effect. The SoundData constructor puts the bundle name in url and the
/// sound's own url in eventName; cache marks skill effects asked to be kept.
/// </summary>
public class AudioClipData
{
    public SOUND_SE_GROUP group;
    public string url;
    public string eventName;
    public bool cache;
    public AudioClip clip;

    public AudioClipData(SOUND_SE_GROUP group, string abName, string eventName)
    {
        this.group = group;
        this.url = abName;
        this.eventName = eventName;
    }
    public AudioClipData(SoundData soundData, SOUND_SE_GROUP group)
    {
        this.group = group;
        this.url = soundData.abName;
        this.eventName = soundData.url;
    }
}

public class PreloadSoundData
{
    public SOUND_SE_GROUP group;
    public string abName;
    public string eventName;
    /// <summary>
    /// 预加载音效
    /// </summary>
    public PreloadSoundData()
    {
    }
}

public class SoundMgr : MonoBehaviour
{

    public delegate void callback(AudioClip clip, System.Object param);

    private bool soundMute = false;
    private bool musicMute = false;
    private float bgmVolume = 1.0f;
    private float seVolume = 1.0f;

    /// <summary>
    /// Mutes only the two effect sources; music has its own flag. The sources are touched only when
    /// the value changes.
    /// </summary>
    public bool SoundMute
    {
        get { return soundMute; }
        set
        {
            if (soundMute != value)
            {
                soundMute = value;
                seAudioSource.mute = soundMute;
                loopSeAudioSource.mute = soundMute;
            }
        }
    }

    public bool MusicMute
    {
        get { return musicMute; }
        set
        {
            if (musicMute != value)
            {
                musicMute = value;
                bgmAudioSource.mute = musicMute;
            }
        }
    }

    public float BgmVolume
    {
        get { return bgmVolume; }
        set
        {
            if (value != bgmVolume)
            {
                bgmVolume = value;
                bgmAudioSource.volume = bgmVolume;
            }
        }
    }

    /// <summary>
    /// Writes through only on change; doPlayLoopSE later sets the loop source's volume to a sound's
    /// own vol, replacing this value on that source.
    /// </summary>
    public float SeVolume
    {
        get { return seVolume; }
        set
        {
            if (value != seVolume)
            {
                seVolume = value;
                seAudioSource.volume = seVolume;
                loopSeAudioSource.volume = seVolume;
            }
        }
    }
    //==========================================
    //单例
    private static SoundMgr instance;

    /// <summary>
    /// The first access builds the GameObject, attaches the component, keeps it across scene loads
    /// and then calls Init; myOb must be assigned before Init because Init parents the source
    /// objects under it.
    /// </summary>
    public static SoundMgr Instance
    {
        get
        {
            if (null == instance)
            {
                myOb = new GameObject("SoundMgr");
                instance = myOb.AddComponent<SoundMgr>();
                DontDestroyOnLoad(myOb);
                instance.Init();
            }

            return instance;
        }
    }

    /// <summary>
    /// Prefix for every bundle path; e.g. path "town" in PlayBGM loads "sounds/town.unity3d".
    /// </summary>
    public static string SoundsUrl = "sounds/";

    AudioSource seAudioSource;
    AudioSource bgmAudioSource;
    AudioSource loopSeAudioSource;

    Dictionary<string, AudioClipData> seAudioClipList;//音效资源库
    /// <summary>
    /// Keys of loads in flight: the music path for PlayBGM, the bundle name for effects, the url
    /// for skill effects.
    /// </summary>
    List<string> loadingList;
    /// <summary>
    /// Skill effects queued by AddPreloadSkillSe and emptied by PreloadAllSe.
    /// </summary>
    List<SoundData> preLoadList;
    static GameObject myOb;

    /// <summary>
    /// Creates the three sources as children of myOb, each with the current volume and unmuted.
    /// </summary>
    void Init()
    {
        loadingList = new List<string>();
        preLoadList = new List<SoundData>();
        seAudioClipList = new Dictionary<string, AudioClipData>();
        //音效模块
        GameObject seGO = new GameObject("seAudioSource");
        seGO.transform.parent = myOb.transform;
        seAudioSource = seGO.AddComponent<AudioSource>();
        seAudioSource.volume = seVolume;
        soundMute = false;
        seAudioSource.mute = false;
        DontDestroyOnLoad(seGO);

        //背景乐模块
        GameObject bgmGO = new GameObject("bgmAudioSource");
        bgmGO.transform.parent = myOb.transform;
        bgmAudioSource = bgmGO.AddComponent<AudioSource>();
        bgmAudioSource.volume = bgmVolume;
        musicMute = false;
        bgmAudioSource.mute = false;
        DontDestroyOnLoad(bgmGO);

        //循环音效播放
        GameObject loopSeGO = new GameObject("loopSeAudioSource");
        loopSeGO.transform.parent = myOb.transform;
        loopSeAudioSource = loopSeGO.AddComponent<AudioSource>();
        loopSeAudioSource.volume = seVolume;
        loopSeAudioSource.mute = soundMute;
        DontDestroyOnLoad(loopSeGO);
    }

    //=================================
    //内部方法
    //=================================
    string GetEventName(string eventName)
    {
        // Keeps the text after the last '/': "a/b/hit" gives "hit", and a name with no slash comes
        // back whole.
        string[] tmpStrArr = eventName.Split('/');
        return tmpStrArr[tmpStrArr.Length - 1];
    }

    string GetAbName(string abName)
    {
        return abName + ".unity3d";
    }

    string GetBgmAbName(string abName)
    {
        return abName + ".unity3d";
    }

    //=================================
    //外部接口
    //=================================
    public void PlayBGM(string path)
    {
        if (path == null || string.IsNullOrEmpty(path))
        {
            DeBugLogger.LogError("path 不能为空");
            return;
        }

        // Skips the request when the current clip's name equals path and its data is loaded.
        if (bgmAudioSource.clip != null && bgmAudioSource.clip.name == path && bgmAudioSource.clip.loadState == AudioDataLoadState.Loaded)
            return;

        if (loadingList.Contains(path))
        {
            return;
        }

        // LoadBGMResFinish removes this key whether or not the load succeeded, so a failed path
        // can be requested again.
        loadingList.Add(path);

        string fileName = SoundsUrl + path + ".unity3d";
        FileUtils.Instance().LoadURLPathType(fileName, LoadBGMResFinish, path);
    }

    private void LoadBGMResFinish(WWW www, System.Object param)
    {
        string path = param as string;
        if (www != null && www.assetBundle != null)
        {
            // The asset is looked up in the bundle by the same path string; unloading the bundle
            // with false keeps the extracted clip alive.
            AudioClip bgmClip = www.assetBundle.LoadAsset<AudioClip>(path);
            www.assetBundle.Unload(false);
            doPlayBGM(bgmClip);
        }
        loadingList.Remove(path);
    }

    private void doPlayBGM(AudioClip curClip)
    {
        if (curClip != null)
        {
            // The previous clip is destroyed before the new one is assigned, so one music clip is
            // held at a time; a null clip leaves the current music playing.
            RemoveOldBgm();
            bgmAudioSource.clip = curClip;
            bgmAudioSource.loop = true;
            bgmAudioSource.mute = musicMute;
            bgmAudioSource.volume = bgmVolume;
            bgmAudioSource.Play();
        }
    }

    public void StopBGM()
    {
        bgmAudioSource.Stop();
        RemoveOldBgm();
    }

    private void RemoveOldBgm()
    {
        AudioClip oldBGMClip = bgmAudioSource.clip;
        if (oldBGMClip != null)
        {
            // allowDestroyingAssets is true so a clip loaded from a bundle can be destroyed and
            // its data freed.
            DestroyImmediate(oldBGMClip, true);
            bgmAudioSource.clip = null;
        }
    }

    /// <summary>
    /// 播放音效
    /// </summary>
    /// <param name="soundata">音效数据类</param>
    public void PlaySE(SoundData soundata, SOUND_SE_GROUP group = SOUND_SE_GROUP.SE_DEFAULT)
    {
        // While effects are muted nothing is loaded or cached either, so the first request after
        // unmuting starts a load.
        if (soundMute == true)
            return;

        if (null == soundata)
            return;

        if (string.IsNullOrEmpty(soundata.url) || soundata.url == "")
            return;

        playSeAudioClip(soundata, group);
    }

    /// <summary>
    /// 停止单声道音效
    /// </summary>
    public void StopSE()
    {
        seAudioSource.Stop();
        seAudioSource.clip = null;
    }

    private void doPlaySESound(SoundData soundData, AudioClip clip)
    {
        if (clip == null || seAudioSource == null)
            return;

        if (soundData.isLoop)
        {
            doPlayLoopSE(clip, soundData.vol);
        }
        else
        {
            // PlayOneShot lets overlapping effects share seAudioSource, with vol scaling the
            // source's volume.
            seAudioSource.PlayOneShot(clip, soundData.vol);
        }
    }

    //新版播放SE音效，eventName为SE音效的文件名
    private void playSeAudioClip(SoundData soundData, SOUND_SE_GROUP group)
    {
        AudioClipData curSeAudioClipData = null;
        if (seAudioClipList.ContainsKey(soundData.url))
        {
            curSeAudioClipData = seAudioClipList[soundData.url];
        }    

        if (curSeAudioClipData != null)
        {
            // An entry whose clip is missing or not loaded is dropped and the call repeats once,
            // which then takes the load path.
            if (curSeAudioClipData.clip == null || curSeAudioClipData.clip.loadState != AudioDataLoadState.Loaded)
            {
                seAudioClipList.Remove(soundData.url);
                playSeAudioClip(soundData, group);
            }
            else
                //从缓存中取到播放音效
                doPlaySESound(soundData, curSeAudioClipData.clip);
        }
        else //加载音效
            LoadSeAudio(soundData, group);
    }


    /// <summary>
    /// The first request for an effect only starts the load; LoadSeAudioFinish caches the clip
    /// without playing it, so sound is heard from the next PlaySE for that url.
    /// </summary>
    private void LoadSeAudio(SoundData soundData,SOUND_SE_GROUP group)
    {
        string fileName = SoundsUrl + soundData.abName + ".unity3d";

        // Loads are deduplicated by bundle name, so a second effect from the same bundle is
        // ignored while the first is still loading.
        if (loadingList.Contains(soundData.abName))
        {
            return;
        }

        loadingList.Add(soundData.abName);
        // The callback reads this array by position, so its order must match the casts in
        // LoadSeAudioFinish.
        FileUtils.Instance().LoadURLPathType(fileName, LoadSeAudioFinish, new System.Object[] { soundData, group});
    }

    public void LoadSeAudioFinish(WWW www, System.Object param)
    {

        System.Object[] paraList = (System.Object[])param;
        SoundData soundData = (SoundData)paraList[0];
        SOUND_SE_GROUP group = (SOUND_SE_GROUP)paraList[1];

        // Removed before the result is checked, so a failed load can be retried.
        loadingList.Remove(soundData.abName);

        if (www != null && www.assetBundle != null)
        {
            AudioClip clip = www.assetBundle.LoadAsset<AudioClip>(soundData.url);
            www.assetBundle.Unload(false);
            AudioClipData data = new AudioClipData(soundData, group);
            data.clip = clip;
            seAudioClipList[soundData.url] = data;
        }
    }

    //删除全部音音效
    public void RemoveAllSeAudioClip()
    {
        // Destroys every cached clip whatever its cache flag, then empties the cache.
        foreach (KeyValuePair<string, AudioClipData> pair in seAudioClipList)
        {
            if (pair.Value.clip != null)
                DestroyImmediate(pair.Value.clip, true);
        }
        seAudioClipList.Clear();
    }

    /// <summary>
    /// Replaces whatever the loop source was playing, so one looping effect sounds at a time;
    /// StopLoopSE stops it.
    /// </summary>
    private void doPlayLoopSE(AudioClip clip, float vol)
    {
        if (loopSeAudioSource == null || clip == null)
            return;

        loopSeAudioSource.volume = vol;
        loopSeAudioSource.clip = clip;
        loopSeAudioSource.loop = true;
        loopSeAudioSource.Play();
    }

    /// <summary>
    /// 停止循环音效
    /// </summary>
    public void StopLoopSE()
    {
        loopSeAudioSource.Stop();
    }

    /// <summary>
    /// 播放技能音效
    /// </summary>
    /// <param name="soundData">技能音效数据</param>
    public void PlaySkillSEFromCache(SoundData soundData, bool isSaveCache = false)
    {
        AudioClipData curSeAudioClipData = null;
        if (seAudioClipList.ContainsKey(soundData.url))
        {
            curSeAudioClipData = seAudioClipList[soundData.url];
        }
            
        // A hit sets the entry's cache flag to this call's value before playing.
        if (curSeAudioClipData != null)
        {
            //是否缓存数据
            curSeAudioClipData.cache = isSaveCache;

            if (curSeAudioClipData.clip.loadState != AudioDataLoadState.Loaded)
            {
                seAudioClipList.Remove(soundData.url);
                PlaySkillSEFromCache(soundData, isSaveCache);
            }
            else
                doPlaySkillSE(soundData, curSeAudioClipData.clip);
        }
        else
            LoadSkillSeAudio(soundData, SOUND_SE_GROUP.SE_SKILL, isSaveCache);
    }

    private void LoadSkillSeAudio(SoundData soundData, SOUND_SE_GROUP group, bool isSaveCache)
    {
        // Unlike other effects the path joins bundle name and url: abName "fx/" and url "hit01"
        // give "sounds/fx/hit01.unity3d".
        string fileName = SoundsUrl + soundData.abName + soundData.url + ".unity3d";

        // Skill loads are deduplicated by url, not by bundle name.
        if (loadingList.Contains(soundData.url))
        {
            return;
        }

        loadingList.Add(soundData.url);
        FileUtils.Instance().LoadURLPathType(fileName, LoadSkillAudioFinish, new System.Object[] { soundData, group, isSaveCache});
    }

    public void LoadSkillAudioFinish(WWW www, System.Object param)
    {

        System.Object[] paraList = (System.Object[])param;
        SoundData soundData = (SoundData)paraList[0];
        SOUND_SE_GROUP group = (SOUND_SE_GROUP)paraList[1];
        // Positions 0-2 match the array built in LoadSkillSeAudio.
        bool isSaveCache = (bool)paraList[2];

        loadingList.Remove(soundData.url);

        if (www != null && www.assetBundle != null)
        {
            AudioClip clip = www.assetBundle.LoadAsset<AudioClip>(soundData.url);
            AudioClipData data = new AudioClipData(soundData, group);
            data.cache = isSaveCache;
            data.clip = clip;
            seAudioClipList[soundData.url] = data;
        }
    }


    private void doPlaySkillSE(SoundData soundData, AudioClip clip)
    {
        if (soundMute == true || soundData == null || clip == null)
            return;

        // Reached only when soundMute is false, so clearing the source's mute here agrees with the
        // setting.
        seAudioSource.mute = false;
        seAudioSource.PlayOneShot(clip, soundData.vol);
    }

    private void doPlayNullSE(AudioClip clip)
    {
    }

    /// <summary>
    /// 添加预加技能音效
    /// </summary>
    /// <param name="eventName">技能音效名称</param>
    public void AddPreloadSkillSe(string eventName)
    {
        SoundData sndata;
        //判断是否重复
        sndata = preLoadList.Find(x => x.url == eventName);
        if (sndata != null)
            return;

        // Volume scale 1 and the shared BattleSe bundle name.
        sndata = new SoundData(eventName, 1, SoundData.BattleSe);
        preLoadList.Add(sndata);
    }

    public void PreloadAllSe()
    {
        for (int i = 0, count = preLoadList.Count; i < count; i++)
        {
            // Each entry is loaded and cached with cache false, not played; the list is cleared
            // afterwards, so each queued name is requested once.
            LoadSkillSeAudio(preLoadList[i], SOUND_SE_GROUP.SE_SKILL, false);
        }
        preLoadList.Clear();
    }

    //FindFuncI的回调函数
    private bool FindFuncI(AudioClipData x, params System.Object[] para)
    {
        // Expects the group in para[0] and the event name in para[1]; matches entries where both
        // are equal.
        SOUND_SE_GROUP group = (SOUND_SE_GROUP)para[0];
        string tempName = (string)para[1];

        return x.group == group && x.eventName == tempName;
    }

    //FindFuncII的回调函数
    private bool FindFuncII(AudioClipData x, params System.Object[] para)
    {
        // Same test as FindFuncI.
        SOUND_SE_GROUP group = (SOUND_SE_GROUP)para[0];
        string tempName = (string)para[1];

        return x.group == group && x.eventName == tempName;
    }

    //RemoveI的回调函数
    private bool RemoveI(AudioClipData x, params System.Object[] para)
    {
        SOUND_SE_GROUP group = (SOUND_SE_GROUP)para[0];

        DestroyImmediate(x.clip, true);

        // True for entries in the given group that are not marked cache.
        return x.group == group && !x.cache;
    }

    //RemoveII的回调函数
    private bool RemoveII(AudioClipData x, params System.Object[] para)
    {
        // True only for entries marked cache, destroying their clip if present; other entries are
        // left as they are.
        if (x.cache)
        {
            if (x.clip != null)
                DestroyImmediate(x.clip, true);
            return true;
        }

        return false;
    }
}
