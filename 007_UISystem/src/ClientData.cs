/// <summary>
/// The client's data hub: what the login and the server's replies fill in, read by the UI, the
/// senders and Lua. system holds the login and the server clock, userData the player (PlayerMsg),
/// cardData the player's cards and deck group, guideData the tutorial, guildData the guilds,
/// shopData the shop goods, arenaData the arena level.
/// </summary>
public class ClientData
{
    public static GameSysInfo system = new GameSysInfo();
    public static UserData userData = new UserData();
    public static CardData cardData = new CardData();
    public static GuideData guideData = new GuideData();
    public static GuildData guildData = new GuildData();
    public static ShopData shopData = new ShopData();
    public static ArenaData arenaData = new ArenaData();
    public static LoadingData loadingData = new LoadingData();
    public static ImgData imgData = new ImgData();
    public static FbData fbData = new FbData();
}
