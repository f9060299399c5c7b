/*
 * Holds one battle's outcome: destruction flags, score, guild details, player name, medal count
 * and a card bag item. Changing the medal count dispatches Battle_Get_Medals through BattleMgr's
 * battle data.
 */
using ProtoBuf;

public class BattleResultData
{
    public bool defenseBuildDestory;
    public bool MainBuildDestory;
    
    public int score;
    public int guildIconIndex;
    public string guildName = string.Empty;
    private int m_medalCount = 0;
    public CardBagItemData cardBagItemData;

    public string playerName
    {
        get;
        set;
    }

    public int myMedalCount
    {
        set
        {
            // Assigning the current value returns early, so no event is dispatched.
            if (value == m_medalCount)
                return;
            m_medalCount = value;
            BattleMgr.Instance.Data.dispatchEventWith(BattleData.Battle_Get_Medals, null);
        }

        get { return m_medalCount; }
    }

    public void release()
    {
        cardBagItemData = null;
    }
}
