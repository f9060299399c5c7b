using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// Shared battle enums. The numeric values of BattleType, BattleProcess, HolyWaterState and
/// GameState are explicit, so keep them fixed if they are stored or exchanged.
/// </summary>
public class BattleEnum
{
    public enum BattleType
    {
        Debug = 1,  //debug调试
        PVP = 2,    //PVP战斗
        Guide = 3,  //新手引导
    }
    /// <summary>
    /// Phases run roughly in declared order from Loading to Clear, and OverTime sits between Start
    /// and End. Comparisons by value rely on this order.
    /// </summary>
    public enum BattleProcess
    {
        Loading = 0,         //正在加载 对战场战斗相关管理类对战斗做出必须的初始化，战斗关键数据初始化，客户端封框，资源等
        LoadingComplete = 1,// 资源加载完成
        Ready = 2,           //准备cd 生成野怪。战场信息和服务器数据交互，所在玩家英雄开始执行战斗功能，金币随时间增加，玩家英雄动态拥有野怪数据
        Start = 3,           //战斗中执行 游戏真正游玩时机，玩家英雄数据计算，动态野怪数据附属
        OverTime = 4,        //加时赛 5分钟后进入加时赛，金币增加速度大幅提升，双方英雄和塔属性提升
        End = 5,             //战斗停止
        Clear = 6,           //回收英雄怪兽等资源
    }

    /// <summary>
    /// None is the default (0) and means no result has been decided yet.
    /// </summary>
    public enum BattleResult
    {
        None,
        Win,
        Draw,
        Lose,
    }

    /// <summary>
    /// Values are implicit and positional, so inserting a member shifts every later value. Add new
    /// messages at the end.
    /// </summary>
    public enum ControlMsg
    {
        OnGamePlay,         //战斗开始
        OnGamePause,        //战斗暂停
        OnGameStop,         //战斗结束
        OnCreateObjView,    //创建obj
        OnObjViewDead,      //obj死亡
        OnMyTowerDestroy,   //我方主塔被毁
        OnEnemyTowerDestroy,//敌方主塔被毁

        OnBattleLoading,                //进度条
        OnBattleLoadingComplete,        //进度条完成
        OnBattleReady,                  //战斗开始，加载资源
        OnBattleReadyStart,             //战斗准备倒计时
        OnBattleStart,                  //准备倒计时结束，战斗开始决战中...
        OnBattleStartLastTime_60,       //战斗中... 剩余60秒
        OnBattleStartLastTime_30,       //战斗中... 剩余30秒
        OnBattleStartLastTime_10,       //战斗中... 剩余10秒
        OnBattleStartEnding,            //战斗中... 结算倒计时
        OnBattleOverTime,               //加时赛开始
        OnBattleOverTimeLastTime_60,    //加时赛中... 剩余60秒
        OnBattleOverTimeLastTime_30,    //加时赛中... 剩余30秒
        OnBattleOverTimeLastTime_10,    //加时赛中... 剩余10秒
        OnBattleOverTimeEnding,         //加时赛结算倒计时
        OnBattleEnd,                    //战斗结束
        OnHolyWaterStop,                //圣水停止生产
        OnHolyWaterNormal,              //圣水常规生产
        OnHolyWaterSpeed,               //圣水加速生产
        OnPlayerNone,                   //复活玩家，无生命，只为了复活显示装备
        OnPlayerLife,                   //玩家复活
        OnPlayerLifeDeath,              //玩家死亡
        OnPlayerLifeRebirthCD,          //玩家开始倒计时15秒复活
        OnPlayerLifeRebirth,            //玩家复活后添加15秒攻击BUFF
        OnBattleClose,                  // 战场关闭，隐藏相关面板
    }
    /// <summary>
    /// Stop is 0, so a default-initialized field means no holy water is produced.
    /// </summary>
    public enum HolyWaterState
    {
        Stop=0, 
        Normal=1,   //玩家战场盟主的圣水，使用money1，TD战塔开局生产
        Speed=2,    //玩家经验的圣水，使用money2，新手引导战塔开局关闭生产，通过给出圣水，进行引导训练
    }
    public enum GameState
    {
        Play = 1,
        Pause = 2,
        Stop = 3,
        Close = 4,
    }
    /// <summary>
    /// None (0) is the default state before the player's first life.
    /// </summary>
    public enum PlayerState
    {
        None,
        Life,
        Death,
        RebirthCD,
    }
}
