/// <summary>
/// Holds the relative paths of the 20 compressed table files. Each path is passed to
/// CfgData.addData both as the URL handed to FileUtils.LoadURLPathType and as the name given back
/// to LoadedCallBack, so a caller can tell which table finished by comparing against these
/// constants. Each constant pairs with one static dictionary in CfgData, and initHeadData queues
/// all of them.
/// </summary>
public class CfgEnumKey
{
    public const string t_s_config = @"CFGData/t_s_config.data";
    public const string t_s_skill = @"CFGData/t_s_skill.data";
    public const string t_s_cardLevel = @"CFGData/t_s_cardLevel.data";
    public const string t_s_hitSoundData = @"CFGData/t_s_hitSoundData.data";
    public const string t_s_hitEffectData = @"CFGData/t_s_hitEffectData.data";
    public const string t_s_character = @"CFGData/t_s_character.data";
    public const string t_s_charModel = @"CFGData/t_s_charModel.data";
    public const string t_s_buffData = @"CFGData/t_s_buffData.data";

    public const string t_s_randomname = @"CFGData/t_s_randomname.data";
    public const string t_s_card = @"CFGData/t_s_card.data";

    public const string t_s_loadingmessage = @"CFGData/t_s_loadingmessage.data";
    public const string t_s_systemmessage = @"CFGData/t_s_systemmessage.data";
    public const string t_s_cardPack = @"CFGData/t_s_cardPack.data";
    public const string t_s_cardsMessage = @"CFGData/t_s_cardsMessage.data";
    public const string t_s_upgrade = @"CFGData/t_s_upgrade.data";
    public const string t_s_arena = @"CFGData/t_s_arena.data";
    public const string t_s_shop = @"CFGData/t_s_shop.data";
    public const string t_s_beginnerguidestep = @"CFGData/t_s_beginnerguidestep.data";
    public const string t_s_recharge = @"CFGData/t_s_recharge.data";
    public const string t_s_skillmessage = @"CFGData/t_s_skillmessage.data";
}
