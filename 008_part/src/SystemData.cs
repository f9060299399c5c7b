/*
 * Holds the player's display, quality and sound settings; each property setter stores the value
 * and applies it at once to QualitySettings, RareEngine, Shader LOD, the screen resolution or
 * SoundMgr. Resolution changes depend on call order: setMobileData records the source size,
 * reResolution copies it into originWidth/originHeight once, and only then can battleResolution,
 * run by the ratioType setter, scale from that origin.
 */
using UnityEngine;
using Client;
using Engine;

public class SystemData
{
    // 全局系统数据
    //-----------------------------------
    // 原始显示参数
    public int ScreenWidth;
    public int ScreenHeight;
    private int sourceWidth;
    private int sourceHeight;
    // 玩家控制参数
    private bool _showHitEffect = true;
    public bool showHitEffect
    {
        get { return _showHitEffect; }
        set
        {
            _showHitEffect = value;
        }
    }
    //---------------显示设置------------
    private bool _mapEffect = true;//地表特效
    public bool mapEffect
    {
        get { return _mapEffect; }
        set
        {
            _mapEffect = value;
        }
    }
    private uint _powerSaving = 0;//节电模式
    public uint powerSaving
    {
        get { return _powerSaving; }
        set
        {
            _powerSaving = value;
        }
    }
    private uint _ratioType = 2;//分辨率
    public uint ratioType
    {
        get { return _ratioType; }
        set
        {
            _ratioType = value;
            // The new ratio takes effect as soon as it is set, using the origin captured by
            // reResolution.
            battleResolution();
        }
    }
    private uint _animationType = 0;//动画精度类型
    public uint animationType
    {
        get { return _animationType; }
        set
        {
            _animationType = value;
            // Values outside 0–2 are stored but leave blendWeights unchanged; modleType and
            // textureType below behave the same way.
            switch (value)
            {
                case 0:
                    QualitySettings.blendWeights = BlendWeights.OneBone;
                    break;
                case 1:
                    QualitySettings.blendWeights = BlendWeights.TwoBones;
                    break;
                case 2:
                    QualitySettings.blendWeights = BlendWeights.FourBones;
                    break;
            }
        }
    }
    private int _modleType = 0;//模型画质
    public int modleType
    {
        get { return _modleType; }
        set
        {
            _modleType = value;
            switch (_modleType)
            {
                case 2:
                    RareEngine.DetailMap = true;
                    RareEngine.TreeMap = true;
                    break;
                case 1:
                    RareEngine.DetailMap = false;
                    RareEngine.TreeMap = true;
                    break;
                case 0:
                    RareEngine.DetailMap = false;
                    RareEngine.TreeMap = false;
                    break;
            }
        }
    }
    private int _textureType = 2;//贴图画质，默认是高画质
    public int textureType
    {
        get { return _textureType; }
        set
        {
            _textureType = value;
            switch (value)
            {
                case 0:
                    // A lower globalMaximumLOD skips shader subshaders whose LOD is above the cap,
                    // so 0 is the cheapest texture setting.
                    Shader.globalMaximumLOD = 300;
                    break;
                case 1:
                    Shader.globalMaximumLOD = 1100;
                    break;
                case 2:
                    Shader.globalMaximumLOD = 1200;
                    break;
            }
        }
    }

    /// <summary>
    /// 战斗分辨率，如果在pc和webgl情况下，返回
    /// </summary>
    public void battleResolution()
    {
        // Windows and WebGL players return without touching the resolution or sending the change
        // event.
        if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WebGLPlayer)
        {
            return;
        }
        int width;
        switch (_ratioType)
        {
            case 0:
                // Scales down only when the origin is taller than 480, keeping the aspect ratio:
                // 1920×1080 → 1920/1080 × 480 = 853.33 → 853×480. Shorter screens are left as they
                // are.
                if (originHeight > 480)
                {
                    width = Mathf.RoundToInt(System.Convert.ToSingle(originWidth) / System.Convert.ToSingle(originHeight) * 480);
                    Screen.SetResolution(width, 480, true);
                    ScreenWidth = width;
                    ScreenHeight = 480;
                }
                break;
            case 1:
                if (originHeight > 720)
                {
                    width = Mathf.RoundToInt(System.Convert.ToSingle(originWidth) / System.Convert.ToSingle(originHeight) * 720);
                    Screen.SetResolution(width, 720, true);
                    ScreenWidth = width;
                    ScreenHeight = 720;
                }
                break;
            case 2:
                // Restores the captured origin size; if reResolution has not run yet, this is 0×0.
                Screen.SetResolution(originWidth, originHeight, true);
                ScreenWidth = originWidth;
                ScreenHeight = originHeight;
                break;
        }
        // Sent after every call that gets past the platform check, even when no case changed the
        // resolution.
        EventManager.send(EventType_UI.UI_Screen_Change, null);
    }

    private int originWidth = 0;
    private int originHeight = 0;

    public void reResolution()
    {
        // The copy happens only once: after originWidth is non-zero, later setMobileData calls no
        // longer change the origin. If sourceWidth is still 0, the copy waits for a later call.
        if (originWidth == 0)
        {
            originWidth = sourceWidth;
            originHeight = sourceHeight;
        }
    }
    public void setMobileData(int width, int height)
    {
        sourceWidth = width;
        sourceHeight = height;
    }


    //------------控制部分------------
    private bool isRemind = true;
    public bool IsRemind
    {
        get { return isRemind; }
        set { isRemind = value; }
    }
    private bool isFps = true;
    public bool IsFps
    {
        get { return isFps; }
        set { isFps = value; }
    }
    private bool isSound = true;
    public bool IsSound
    {
        get { return isSound; }
        // SoundMgr is told to mute when the flag is false; the music setter below works the same
        // way.
        set { isSound = value; SoundMgr.Instance.SoundMute = !isSound; }
    }
    private bool isMusic = true;
    public bool IsMusic
    {
        get { return isMusic; }
        set { isMusic = value; SoundMgr.Instance.MusicMute = !isMusic; }
    }
}
