/*
 * Computes how many copies of a card can be held or used as experience. It takes a per-rarity
 * extra cap parsed from the comma-separated CardsExtraNumLimit config, and per-level counts from
 * the card level table.
 */
using UnityEngine;
public class CardCountAU {
	public CardCountAU()
	{
		initConfig();
	}
	
	private int[] configArr;
	
	/// <summary>
	/// Empty entries are skipped, so "3,,5" fills configArr with 3 then 5 and leaves the later
	/// slots at 0.
	/// </summary>
	private void initConfig()
	{
		string configStr = (CfgData.config["CardsExtraNumLimit"] as t_s_config).ConfigValue;
		string[] strArr = configStr.Split(',');
		
		configArr = new int[4];
		
		int loopIdx = 0;
		int setArrIdx = 0;
		int loopCount = strArr.Length;
		for(; loopIdx < loopCount; ++loopIdx)
		{
			string element = strArr[loopIdx];
			
			if(string.IsNullOrEmpty(element)) continue;
			
			configArr[setArrIdx++] = int.Parse(element);
		}
	}
	//含有卡片lv的经验最大数
	public int getExpMaxCount(t_s_card cardDB, int curLv)
	{
		var levelInfo = getLevelDB(cardDB,curLv);
		
		if(curLv >= cardDB.cardLevelLim)
		{
			// Rarity is 1-based here: rarity 1 reads configArr[0].
			return configArr[cardDB.Rarity-1];
		}
		else
		{
			return levelInfo.Cards;
		}
	}
	//获取卡片经验最大数
	public int getMaxHoldCount(t_s_card cardDB, int curLv)
	{
		int result = 0;
		// Sums Cards for levels curLv through cardLevelLim-1, then adds the rarity's extra cap.
		// For example, curLv 3 with limit 5 adds levels 3 and 4.
		for(int loopidx = curLv, loopcount = cardDB.cardLevelLim ; loopidx < loopcount; ++loopidx)
		{
			var levelInfo = getLevelDB(cardDB,loopidx);
			result += levelInfo.Cards;
		}
		result += configArr[cardDB.Rarity-1]; 
		return result;
	}
	
	private t_s_cardLevel getLevelDB(t_s_card cardDB , int lv)
	{
		// A card's level 1 sits at row cardLevelID; for example, cardLevelID 40 with lv 3 reads
		// row 42.
		int indexAddLv  = lv + cardDB.cardLevelID - 1;
		return CfgData.cardLevel[indexAddLv] as t_s_cardLevel ;
	}
	
}
