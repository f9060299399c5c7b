/*
 * Turns card table rows into hero view objects. HeroData caches the hero for the user's current
 * templateId and can build one for every card of CardType 0. HeroInfoData follows the chain from
 * card to card level, character, character model, then skill rows, and HeroSkillInfoData wraps one
 * skill row. Text properties call LanguageData each time they are read.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;

public class HeroData : LuaEventListener
{
	HeroInfoData _userHero;

	public HeroData ()
	{
	}

	public HeroInfoData userHero
	{
		get{
			int id = ClientData.userData.userInfoData.templateId;
			// Rebuilt only when there is no cache or the cached card no longer matches templateId.
			// A null result from a missing card leaves the cache empty, so the lookup is retried
			// on each read.
			if(_userHero == null || _userHero.cardID != id  ){
				_userHero = getHeroInfoData(id);
			}
			return _userHero;

		}
	}
	
	public HeroInfoData getHeroInfoData(int cardID){
		// Logs and returns null when the card id is absent from the table.
		if(!CfgData.card.ContainsKey(cardID)){
			DeBugLogger.LogError("t_s_card表没有 id= [{0}] 没数据", cardID);
			return null;
		}

		t_s_card tcard = CfgData.card[cardID];
		return new HeroInfoData(tcard);
	}

	/// <summary>
	/// get all card from cfgData for preview
	/// </summary>
	/// <value>all hero info data.</value>
	public HeroInfoData[] allHeroInfoData{
		get{
			List<t_s_card> list = new List<t_s_card>(CfgData.card.Values);
			int cardType = 0;
			// Keeps only cards whose CardType equals 0; each entry is a new HeroInfoData, separate
			// from the cached user hero.
			list = list.FindAll((x) => { return x.CardType == cardType; });
			HeroInfoData[] backParam = new HeroInfoData[list.Count];

			for (int i = 0, max = list.Count; i < max; i++) {
				backParam[i] = getHeroInfoData(list[i].CardID);			
			}
			return backParam;
		}
	}




}


public class HeroInfoData{

	t_s_card cardDB;
	t_s_charModel charModelDB;
	t_s_character charDB;

	HeroSkillInfoData[] skills;
	
	public HeroInfoData(t_s_card db)
	{
		if(db == null){
			return;
		}
		
		cardDB = db;

		// Each missing link in the chain logs and returns early, leaving the later fields and
		// skills null.
		if(!CfgData.cardLevel.ContainsKey(cardDB.cardLevelID)){
			DeBugLogger.LogError("t_s_cardLevel id= [{0}] 没数据", cardDB.cardLevelID);
			return;
		}
		t_s_cardLevel level = CfgData.cardLevel[cardDB.cardLevelID];
		
		if(!CfgData.character.ContainsKey(level.charDataId)){
			DeBugLogger.LogError("t_s_character id= [{0}] 没数据", level.charDataId);
			return;
		}
		charDB = CfgData.character[level.charDataId];


		if(!CfgData.charModel.ContainsKey(charDB.CharModelID)){
			DeBugLogger.LogError("t_s_charModel id= [{0}] 没数据", charDB.CharModelID);
			return;
		}

		charModelDB = CfgData.charModel[charDB.CharModelID];

		List<int> skillIDs  = new List<int>(charModelDB.SkillIdList);
		List<HeroSkillInfoData> list = new List<HeroSkillInfoData>();

		// Keeps skills whose isNormalAtk is 0, in SkillIdList order.
		for(int i = 0, max = skillIDs.Count; i < max; i++){
			t_s_skill skillDB = CfgData.skill[skillIDs[i]];
			
			if(skillDB.isNormalAtk == 0){
				list.Add(new HeroSkillInfoData(skillDB));
			}
		}
		skills = list.ToArray();
		
	}

	public int cardID{
		get{return cardDB.CardID;}
	}


	/// <summary>
	/// Gets the name of the hero.
	/// </summary>
	/// <value>名称</value>
	public string heroName{
		get{
			return LanguageData.getTextById(cardDB.Info);
		}
	}	
	


	public int modelID{
		get{ return charModelDB.charModelID;}
	}	


	/// <summary>
	/// Gets the scale.
	/// </summary>
	/// <value>The scale.</value>
	public float modelScale{
		get{ return charModelDB.Scale; }
	}

	public string heroInfo{
		get{
			return LanguageData.getTextById(cardDB.CardDes);
		}
	}	

	public HeroSkillInfoData[] skill{
		get { return skills; }
	}

	public string icon{
		get{return cardDB.icon;}
	} 


	public int charID{
		get{return charDB.CharId;}
	}


}



public class HeroSkillInfoData{

	t_s_skill skillDB;

	public HeroSkillInfoData(t_s_skill db)
	{
		skillDB = db;
	}


	/// <summary>
	/// Gets the skill ID.
	/// </summary>
	/// <value>技能ID</value>
	public int skillID{
		get{ return skillDB.SkillID; }
	}

	/// <summary>
	/// Gets the name of the skill.
	/// </summary>
	/// <value>The name of the skill.</value>
	public string skillName{
		get{
			return skillDB.SkillName;
		}
	}	
	
	/// <summary>
	/// Gets the icon path.
	/// </summary>
	/// <value>图标路径</value>
	public string skillIcon{
		get{return skillDB.SkillIconID;}
	}
	
	public string skillInfo{
		get{
			// The message id is the skill id minus 20000: skill 20015 reads systemmessage 15. A
			// missing row yields an empty string.
			int msgID = skillID - 20000;
			if(!CfgData.systemmessage.ContainsKey(msgID)){
				return string.Empty;
			}
			return LanguageData.getTextById(CfgData.systemmessage[msgID].Info);
		}
	}	

}
