/*
 * Loads the game's configuration tables one file at a time and exposes each as a static dictionary
 * keyed by a field of its row. initHeadData creates every dictionary up front and queues one
 * loader per table in funList. loadDataStart runs the first loader, and each load's callback fills
 * its dictionary, reports to the caller's LoadedCallBack and calls loaded() to start the next.
 * Each file holds a 5-byte LZMA property header, an 8-byte size and compressed data that unpacks
 * to a BinaryFormatter Dictionary<int, object> whose values are the rows.
 */
using System;
using System.Collections.Generic;
using Engine;
using Engine.Utility;
using UnityEngine;
using System.IO;
using SevenZip.Compression.LZMA;
using System.Runtime.Serialization.Formatters.Binary;

public class CfgData
{
    public static Dictionary<string, t_s_config> config;
    public static Dictionary<int, t_s_buffData> buffer;
    public static Dictionary<int, t_s_hitEffectData> hitEffect;
    public static Dictionary<int, t_s_hitSoundData> hitSound;
    public static Dictionary<int, t_s_skill> skill;
    public static Dictionary<int, t_s_randomname> randomname;
    public static Dictionary<int, t_s_card> card;
    public static Dictionary<int,t_s_character> character;
    public static Dictionary<int,t_s_cardLevel> cardLevel;
    public static Dictionary<int, t_s_charModel> charModel;
    public static Dictionary<int, t_s_loadingmessage> loadingmessage;
    public static Dictionary<int, t_s_systemmessage> systemmessage;
    public static Dictionary<int, t_s_cardPack> cardPack;
    public static Dictionary<int, t_s_cardsMessage> cardsMessage;
    public static Dictionary<int, t_s_upgrade> upgrade;
    public static Dictionary<int, t_s_arena> arena;
    public static Dictionary<int, t_s_shop> shop;
    public static Dictionary<int, t_s_beginnerguidestep> guide;  //新手引导
    public static Dictionary<int, t_s_recharge> recharge;   //充值
    public static Dictionary<int, t_s_skillmessage> skillmessage;
    /// <summary>
    /// Raised once per table after it is filled, with the table's path, the typed dictionary passed
    /// as object, and the raw deserialized rows.
    /// </summary>
    public delegate void LoadedCallBack(string url, object dic, List<object> valueList);
    /// <summary>
    /// Read when each file finishes rather than when it was queued, so a later init call's callback
    /// is the one used for loads still pending.
    /// </summary>
    private LoadedCallBack _callBack;
    private List<Onloaded> funList;
    private int loadingIndex;
    /// <summary>
    /// Set while a chain runs, so a second loadDataStart call is ignored until the last table
    /// finishes.
    /// </summary>
    private bool isLoading;

    private delegate void AddItem<T>(T t);
    delegate void Onloaded();

    private static CfgData _inst = null;
    public static CfgData Instance()
    {
        if (_inst == null)
        {
            _inst = new CfgData();
        }
        return _inst;
    }
    /// <summary>
    /// Returns the number of queued loaders, 20 here, which a caller can use as a progress total.
    /// The dictionaries exist but are empty when this returns. Each lambda uses Dictionary.Add, so
    /// a repeated id in a file throws, and since that happens before loaded() the next table is not
    /// requested.
    /// </summary>
    public int initHeadData(LoadedCallBack callBack)
    {
        initClass();
        _callBack = callBack;
        funList = new List<Onloaded>();
        {
            addData(out randomname, CfgEnumKey.t_s_randomname, delegate(t_s_randomname x) { randomname.Add(x.Id, x); });
        }
        {
            addData(out config, CfgEnumKey.t_s_config, delegate(t_s_config x) { config.Add(x.ConfigName, x); });
        }
        {
            addData(out systemmessage, CfgEnumKey.t_s_systemmessage, delegate(t_s_systemmessage x) { systemmessage.Add(x.MessageID, x); });
        }
        {
            addData(out skill, CfgEnumKey.t_s_skill, delegate(t_s_skill x) { skill.Add(x.SkillID, x); });
        }
        {
            addData(out card, CfgEnumKey.t_s_card, delegate(t_s_card x) { card.Add(x.CardID, x); });
        }
        {
            addData(out character, CfgEnumKey.t_s_character, delegate(t_s_character x) { character.Add(x.CharId, x); });
        }
        {
            addData(out cardLevel, CfgEnumKey.t_s_cardLevel, delegate(t_s_cardLevel x) { cardLevel.Add(x.cardLevelID, x); });
        }
        {
            addData(out charModel, CfgEnumKey.t_s_charModel, delegate(t_s_charModel x) { charModel.Add(x.charModelID, x); });
        }
        {
            addData(out buffer, CfgEnumKey.t_s_buffData, delegate(t_s_buffData x) { buffer.Add(x.buffId, x); });
        }
        {
            addData(out hitEffect, CfgEnumKey.t_s_hitEffectData, delegate(t_s_hitEffectData x) { hitEffect.Add(x.EffectId, x); });
        }
        {
            addData(out hitSound, CfgEnumKey.t_s_hitSoundData, delegate(t_s_hitSoundData x) { hitSound.Add(x.soundId, x); });
        }
        {
            addData(out loadingmessage, CfgEnumKey.t_s_loadingmessage, delegate(t_s_loadingmessage x) { loadingmessage.Add(x.LoadingMessageID, x); });
        }
        {
            addData(out cardPack, CfgEnumKey.t_s_cardPack, delegate(t_s_cardPack x) { cardPack.Add(x.CardPackId, x); });
        }
        {
            addData(out cardsMessage, CfgEnumKey.t_s_cardsMessage, delegate(t_s_cardsMessage x) { cardsMessage.Add(x.CardMessageID, x); });
        }
        {
            addData(out upgrade, CfgEnumKey.t_s_upgrade, delegate(t_s_upgrade x) { upgrade.Add(x.Level, x); });
        }
        {
            addData(out arena, CfgEnumKey.t_s_arena, delegate(t_s_arena x) { arena.Add(x.ArenaId, x); });
        }
        {
            addData(out shop, CfgEnumKey.t_s_shop, delegate(t_s_shop x) { shop.Add(x.Id, x); });
        }
        {
            addData(out guide, CfgEnumKey.t_s_beginnerguidestep, delegate(t_s_beginnerguidestep x) { guide.Add(x.GuideID, x); });
        }
        {
            addData(out recharge, CfgEnumKey.t_s_recharge, delegate(t_s_recharge x) { recharge.Add(x.DiamondPackId, x); });
        }
        {
            addData(out skillmessage, CfgEnumKey.t_s_skillmessage, delegate(t_s_skillmessage x) { skillmessage.Add(x.SkillMesID, x); });
        }
        return funList.Count;
    }
    /// <summary>
    /// Leaves the queue empty and returns 0; loadDataStart indexes funList[0], so it needs at least
    /// one queued loader.
    /// </summary>
    public int initOtherData(LoadedCallBack callBack)
    {
        _callBack = callBack;
        funList = new List<Onloaded>();
        return funList.Count;
    }

    /// <summary>
    /// After a finished run loaded() sets funList to null, so an init call must come before each
    /// start. Loads run strictly one after another, and only the first is started here.
    /// </summary>
    public void loadDataStart()
    {
        if (isLoading)
            return;
        isLoading = true;
        loadingIndex = 0;
        funList[loadingIndex]();
    }

    /// <summary>
    /// Called from each load callback after its table is filled. Example: with 20 loaders, the call
    /// that moves loadingIndex from 19 to 20 takes the else branch and ends the run.
    /// </summary>
    void loaded()
    {
        loadingIndex++;
        if (loadingIndex < funList.Count)
        {
            funList[loadingIndex]();
        }
        else
        {
            // Dropping the queue and callback releases the closures that hold each table's
            // dictionary and row delegate.
            funList.Clear();
            funList = null;
            _callBack = null;
            isLoading = false;
        }
    }

    /// <summary>
    /// K and V type the dictionary and T is the row type the raw objects are cast to. url both
    /// locates the file and identifies it to the callback.
    /// </summary>
    private void addData<K, V, T>(out Dictionary<K, V> dic, string url, AddItem<T> addItem)
    {
        Dictionary<K, V> _dic = new Dictionary<K, V>();
        // Assigned before anything loads, so the static field already points at the dictionary the
        // callback fills later.
        dic = _dic;
        WWWLoad.WWWCallback wwwCallBack = delegate(WWW www, object param)
        {
            // Each row is cast to T, so a row of another type throws InvalidCastException and
            // loaded() is never reached.
            List<object> valueList = CfgData.Instance().loadData(www.bytes, url);
            for (int i = 0, imax = valueList.Count; i < imax; i++)
            {
                addItem((T)valueList[i]);
            }
            if (_callBack != null)
                _callBack(url, _dic, valueList);
            loaded();
        };
        Onloaded onLoaded = delegate()
        {
            FileUtils.Instance().LoadURLPathType(url, wwwCallBack, null);
        };
        funList.Add(onLoaded);
    }

    /// <summary>
    /// Decodes a copy of the downloaded bytes and returns the map's values; the file's int keys are
    /// dropped and each row's own field supplies the key instead.
    /// </summary>
    List<object> loadData(byte[] fileBuff, string url)
    {
        byte[] dataBuff = new byte[fileBuff.Length];
        Array.Copy(fileBuff, dataBuff, fileBuff.Length);
        Dictionary<int, object> map = initDataByKey(url, dataBuff);
        return new List<object>(map.Values);
    }

    Dictionary<int, object> initDataByKey(string key, byte[] data)
    {
        //解压读取
        MemoryStream inStream = new MemoryStream(data);
        MemoryStream outStream = new MemoryStream();
        inStream.Position = 0;
        //新建解压器，赋解压器属性
        Decoder decoder = new Decoder();
        //从数据中读取压缩时的属性存入5个字节
        byte[] properties = new byte[5];
        // The decoder needs these 5 coder-property bytes before it can read the compressed stream.
        inStream.Read(properties, 0, 5);
        decoder.SetDecoderProperties(properties);
        //读取outSize
        long outSize = 0;
        int outSizeTmp;
        // Reads the unpacked size as 8 bytes, least significant first. Example: bytes 00 02 00 00
        // 00 00 00 00 give 2 << 8 = 512. A file shorter than 13 bytes throws here.
        for (int count = 0; count < 8; count++)
        {
            outSizeTmp = inStream.ReadByte();
            if (outSizeTmp < 0)
                throw new Exception("Can't Read 1");
            outSize |= ((long)(byte)outSizeTmp) << (8 * count);
        }
        //计算剩余未读数据大小
        long compressedSize = inStream.Length - inStream.Position;
        //解压
        decoder.Code(inStream, outStream, compressedSize, outSize, null);
        // The unpacked bytes must deserialize to Dictionary<int, object> or the cast throws. The
        // stream is rewound first because decoding left it at the end.
        BinaryFormatter bf = new BinaryFormatter();
        outStream.Position = 0;
        Dictionary<int, object> map;
        try
        {
            map = (Dictionary<int, object>)bf.Deserialize(outStream);
        }
        catch
        {
            throw;
        }
        finally
        {
            outStream.Close();
            outStream.Dispose();
        }
        inStream.Close();
        inStream.Dispose();
        return map;
    }

    private void initClass()
    {

    }
}
