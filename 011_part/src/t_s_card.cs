/*
 * A serializable card record of public int, string and int-array fields, with no behaviour.
 */
using System;

[Serializable]
public class t_s_card : object
{
	public int CardID;

	public int Info;

	public string icon;

	public string FxRes;

	public int count;

	public string localXy;

	public int DeployTime;

	public int LoadTime;

	public int cost;

	public int Rarity;

	public int cardLevelLim;

	public int cardLevelID;

	public int CardUnlocked;

	public int CardType;

	public int SpellSkillId;

	public int SpellType;

	public int NivoseType;

	public string CardMesSkillID;

	public string CardMessage;

	public string CardMessageAdd;

	public string CardMessageExtra;

	public string CardIncreMessage;

	public string CardIncreMessageAdd;

	public string CardIncreMessageExtra;

	/// <summary>
	/// RefrainCardID and CardSpecial are the only array fields, and like the strings they stay null
	/// until a serializer or caller sets them.
	/// </summary>
	public int[] RefrainCardID;

	public int UseCardPosType;

	public int[] CardSpecial;

	public int CardDes;
}
