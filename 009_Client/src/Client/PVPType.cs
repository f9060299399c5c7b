/*
 * Single-letter string tags for the player, summoner, monster and fly kinds.
 */
namespace Client
{
    public class PVPType
    {
        public static string PLAYER_F = "p";
        public static string SUMMONER_F = "s";
        public static string MONSTER_F = "m";
        public static string FLY_F = "f";
    }
}
