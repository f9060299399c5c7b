using com.star.light.proto.player;
using LuaInterface;
using Xunit;

namespace Game.Tests
{
    public class LuaTests
    {
        [Fact]
        public void LuaReadsWritesAndCallsBoundObjectsThroughTheWrapsAndBadArgumentsAreLuaErrors()
        {
            using (var L = new LuaState())
            {
                t_s_cardWrap.Register(L);
                com_star_light_proto_player_PlayerMsgWrap.Register(L);
                L.Start();
                L.DoString(@"
R = {}
function edit(p, c)
    p.gold = p.gold + c.CardID
    p.nick_name = p.nick_name .. '!'
    c.icon = tostring(p.user_id)
    c.RefrainCardID = { c.RefrainCardID[2], t_s_card.New().CardID }
    R.ok, R.ctor = pcall(t_s_card.New, 5)
    R.ok, R.set = pcall(function() c.CardID = 'x' end)
    R.ok, R.readOnly = pcall(function() p.card = nil end)
end");
                var player = new PlayerMsg { user_id = 9007199254740993, nick_name = "abc", gold = 5 };
                var card = new t_s_card { CardID = 7, RefrainCardID = new[] { 1, 2 } };
                L.GetFunction("edit").Call(player, card);

                Assert.Equal(12, player.gold);
                Assert.Equal("abc!", player.nick_name);
                Assert.Equal("9007199254740993", card.icon);
                Assert.Equal(new[] { 2, 0 }, card.RefrainCardID);
                Assert.Equal(7, card.CardID);
                LuaTable r = L.GetTable("R");
                Assert.Equal("invalid arguments to ctor method: t_s_card.New", r["ctor"]);
                Assert.EndsWith(":9: bad argument #2 (number expected, got string)", (string)r["set"]);
                Assert.Contains("card does not exist or is read-only", (string)r["readOnly"]);
                var e = Assert.Throws<LuaException>(() => L.DoString("t_s_card.New(5)"));
                Assert.Contains("invalid arguments", e.Message);
            }
        }
    }
}
