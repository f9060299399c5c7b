using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.star.light.proto.player;
using LuaInterface;
using Xunit;

namespace Game.Tests
{
    [Collection("Player")]
    public class LuaSystemTests
    {
        [Fact]
        public void ALuaScriptChangesBoundObjectsAndMakesOneThatCSharpGetsBack()
        {
            TablesTests.StartGame();
            LuaSystem lua = LuaSystem.ins;
            lua.luaState.DoString(@"
function edit(p, c, done)
    p.gold = p.gold + c.count
    p.nick_name = p.nick_name .. '!'
    c.icon = tostring(p.user_id)
    c.RefrainCardID = { 7, c.cardLevelID }
    local cmd = com.star.light.proto.player.CardCmdMsg.New()
    cmd.cardId = c.CardID
    done(cmd)
end");
            var player = new PlayerMsg { user_id = 9007199254740993, nick_name = "abc", gold = 5 };
            t_s_card card = CfgData.card[2];
            CardCmdMsg made = null;
            lua.CallFunction("edit", null, player, card, (Action<CardCmdMsg>)(m => made = m));

            Assert.Equal((8, "abc!"), (player.gold, player.nick_name));
            Assert.Equal("9007199254740993", card.icon);
            Assert.Equal(new[] { 7, 201 }, card.RefrainCardID);
            Assert.Equal(2, made.cardId);
        }

        [Fact]
        public void CallLuaFillsTheDefaultTextsFromTextIdAndCallsTheLuaBoxesInTheirOrder()
        {
            LuaSystem.Start();
            var output = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(output);
            var pressed = new List<object[]>();
            try
            {
                CallLua.Alter("Saved.", onEnter: args => pressed.Add(args), enterPara: new object[] { 7, "x" });
                CallLua.Confirm("Quit?", "Leave", onEnter: args => pressed.Add(args), cancelPara: new object[] { 1 });
                CallLua.FloatTip("Low gold");
            }
            finally
            {
                Console.SetOut(stdout);
            }
            string[] boxes = { "Alter", "Confirm", "FloatTip" };
            Assert.Equal(new[] { "Alter: [Tips] Saved. [OK]", "Confirm: [Leave] Quit? [Confirm] [Cancel]", "FloatTip: Low gold" },
                output.ToString().Split(Environment.NewLine).Where(l => boxes.Any(l.StartsWith)));
            // Each box's enter button gets its own parameters.
            Assert.Equal(new[] { new object[] { 7L, "x" }, new object[0] }, pressed);
        }

        [Fact]
        public void AWrapsArgumentChecksFailAsLuaErrorsNotAsHostCrashes()
        {
            LuaState L = LuaSystem.Start().luaState;
            L.DoString(@"
R = {}
R.ok, R.count = pcall(t_s_card.New, 5)
R.ok, R.type = pcall(function(c) c.CardID = 'x' end, t_s_card.New())");
            LuaTable r = LuaSystem.ins.GetLuaTable("R");
            Assert.Equal("invalid arguments to ctor method: t_s_card.New", r["count"]);
            Assert.EndsWith("bad argument #2 (number expected, got string)", (string)r["type"]);
            var e = Assert.Throws<LuaException>(() => L.DoString("t_s_card.New(5)"));
            Assert.Contains("invalid arguments to ctor method", e.Message);
        }
    }
}
