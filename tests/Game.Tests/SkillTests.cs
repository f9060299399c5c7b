using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Client;
using Engine;
using SkillSystem;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Player")]
    public class SkillTests : IDisposable
    {
        readonly Battle battle;
        readonly StringWriter log = new StringWriter();
        readonly TextWriter stderr = Console.Error;

        public SkillTests()
        {
            battle = Battle.Start();
            Console.SetError(log);
        }

        public void Dispose()
        {
            Battle.Clear();
            Console.SetError(stderr);
            Console.Error.Write(log);
        }

        IObjView Make(int charId, CtrlType ctrl, int camp, Vector3 pos, bool mine = false)
        {
            // As ShowSoldier makes its units: created, standing, then its skills and controller.
            IObjView o = battle.characters.CreateCharacterByCFGData(charId, ctrl, mine, -1, null, camp);
            o.getSkillPart().doActionSkillByLabel(ProjectActionLabel.STAND);
            o.getSkillPart().initSkillCDandCombo();
            o.getEntity().OnMessage(EntityMessage.SetPos, pos);
            PlayerLoop.Step();
            return o;
        }

        // A key pressed for a frame on the device: the input manager reports it to the app, and the
        // app to the main character's controller.
        static void Tap(KeyCode key)
        {
            Input.SetKey(key, true);
            PlayerLoop.Step();
            Input.SetKey(key, false);
            PlayerLoop.Step();
        }

        static SkillAction Current(IObjView o) => (SkillAction)o.getSkillPart().currentSkillAction();
        static bool Playing(IObjView o, string clip) => o.getEntity().GetTransForm().GetComponentInChildren<Animation>().IsPlaying(clip);

        [Fact]
        public void AnActionFiresItsCommandsOnTheirFramesThenGoesToTheLoopingStand()
        {
            XmlAction_AfcData data = XmlActionManager.instance.getAfcData("hero_001", "Attack_01");
            Assert.Equal((0.8f, 7), (data.length, data.trackList.Count));
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);

            hero.getSkillPart().doActionSkillByLabel("Attack_01");
            SkillAction attack = Current(hero);
            Assert.Equal((24f, 1), (attack.totalFrame, attack.actionType));
            Assert.Equal(new[] { 0, 3, 6, 9, 15, 24 }, attack.frameFunctionsMap.Keys.OrderBy(k => k));
            Assert.True(Playing(hero, "attack01"));
            // The first frame after the start stays at frame 0; frame n runs at step n + 1.
            PlayerLoop.Step(4);
            Assert.Equal((3f, Vector3.zero), (attack.frameCount, hero.getEntity().GetPos()));
            Assert.Null(GameObject.Find("fx_hit"));
            // From frame 3 a forward move at 3 a second (0.1 a frame), stopped at frame 9; the
            // effect at frame 6, 1 up and 1 ahead of where the hero then is.
            PlayerLoop.Step(3);
            Assert.Equal(new Vector3(0, 1, 1.3f), GameObject.Find("fx_hit").transform.position);
            PlayerLoop.Step(17);
            Assert.Equal(0.6f, hero.getEntity().GetPos().z, 3);
            Assert.Equal(23f, attack.frameCount);
            Assert.True(Playing(hero, "attack01"));

            // Frame 24 goes to Stand, which loops: frame 29 then 0 again.
            PlayerLoop.Step();
            SkillAction stand = Current(hero);
            Assert.Equal(("Stand", 0f), (stand.actionLabel, stand.frameCount));
            Assert.True(Playing(hero, "stand"));
            PlayerLoop.Step(30);
            Assert.Equal(29f, stand.frameCount);
            PlayerLoop.Step(2);
            Assert.Same(stand, Current(hero));
            Assert.Equal(0f, stand.frameCount);
            // Attack_01 went back to its pool: the next one handed out.
            Assert.Same(attack, SkillActionPool.instance.GetAction("hero_001@Attack_01"));
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void KeysMakeCombosThatStartTheirActionsOnlyInsideTheCancelWindow()
        {
            IObjView hero = Make(1001, CtrlType.CT_HAND, 1, Vector3.zero, mine: true);

            // J down is "j(KD)=0-0": Attack_01 from Stand (its cancel limit 0 is below Attack_01's 1).
            Tap(KeyCode.J);
            SkillAction attack = Current(hero);
            Assert.Equal(("Attack_01", 1f), (attack.actionLabel, attack.frameCount));
            Assert.True(hero.getSkillPart().chkSkillisCding("Attack_01"));
            // Y released is "y(KU)=0-0", Skill_01; Attack_01 cannot be cancelled before frame 15.
            Tap(KeyCode.Y);
            Assert.Same(attack, Current(hero));
            PlayerLoop.Step(11);
            Assert.Equal(14f, attack.frameCount);
            Tap(KeyCode.Y);
            Assert.Equal("Skill_01", Current(hero).actionLabel);
            Assert.True(Playing(hero, "skill01"));
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void TheAiStartedByItsMessagePicksASkillInRangeAndOffCooldown()
        {
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);
            IObjView foe = Make(1001, CtrlType.CT_AI, 2, new Vector3(0, 0, 2.4f));
            // The AI tree's part: on its start it finds a target and casts the skill picked.
            var picks = new List<int>();
            GEventDispatcher.callback ai = e =>
            {
                var obj = (IObjView)e.data;
                battle.characters.getTarget(obj, obj.charData.warningViewRadius, 180, true);
                int id = obj.getSkillPart().getNoCDSkillId();
                picks.Add(id);
                if (id != -1)
                    obj.getSkillPart().UseSKillByActionLabel(CfgData.skill[id].ActionLabel);
            };
            EventManager.addListener(BattleEventType.AI_START_ONE, ai);
            try
            {
                IController ctrl = hero.getSkillPart().getCtrl();
                // 2.4 away less the foe's radius 0.5: in reach of Attack_01 (2) and Skill_01 (3).
                for (int i = 0; i < 3; i++)
                    ctrl.OnMessage(MessageCode.AI_START_ONCE, "ai_hero");
                Assert.Same(foe, hero.target);
                Assert.Equal(new[] { 20101, 20102 }, picks.Take(2).OrderBy(id => id));
                Assert.Equal(-1, picks[2]);
                Assert.Equal(CfgData.skill[picks[1]].ActionLabel, Current(hero).actionLabel);

                // After Attack_01's 1 s cooldown: out of its reach nothing, in reach Attack_01.
                PlayerLoop.Step(31);
                foe.getEntity().OnMessage(EntityMessage.SetPos, hero.getEntity().GetPos() + new Vector3(0, 0, 2.6f));
                ctrl.OnMessage(MessageCode.AI_START_ONCE);
                foe.getEntity().OnMessage(EntityMessage.SetPos, hero.getEntity().GetPos() + new Vector3(0, 0, 2.4f));
                ctrl.OnMessage(MessageCode.AI_START_ONCE);
                Assert.Equal(new[] { -1, 20101 }, picks.Skip(3));
                Assert.Equal(("Attack_01", "ai_hero"), (Current(hero).actionLabel, hero.charData.aiName));
            }
            finally
            {
                EventManager.removeListener(BattleEventType.AI_START_ONE, ai);
            }
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void TheHitBoxViewSavesItsGroupsBackPastAChildThatIsNoGroup()
        {
            HitBoxController view = new GameObject("HitBoxControllerObserver").AddComponent<HitBoxController>();
            view.addNode(new HitBoxOneActionInput { actionName = "Attack_01", hitBoxGroupInputList = { new HitBoxGroupInput { hitBoxName = "AttackGroup_0", isAttackbox = true } } });
            view.unfold();
            Transform action = view.transform.GetChild(0);
            action.GetChild(0).name = "Blade";
            new GameObject("Marker").transform.parent = action;
            view.updateList();
            Assert.Equal("Blade", Assert.Single(Assert.Single(view.hitBoxOneActionInputList).hitBoxGroupInputList).hitBoxName);
        }

        [Fact]
        public void AnAttackBoxOverlappingAHurtBoxInItsFramesLandsAHit()
        {
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);
            IObjView near = Make(1001, CtrlType.CT_AI, 2, new Vector3(0, 0, 1.5f));
            IObjView far = Make(1001, CtrlType.CT_AI, 2, new Vector3(3, 0, 1.5f));
            // The battle's part: each hit sent is applied as the server would confirm it.
            var sent = new List<object[]>();
            GEventDispatcher.callback server = e =>
            {
                var a = (object[])e.data;
                sent.Add(a);
                HitTestSystem.doHitSyn((int)a[0], (int)a[1], (string)a[2], (string)a[3], (int)a[4], (List<SynHitData>)a[5]);
            };
            EventManager.addListener(BattleEventType.BATTLE_SYN_HIT, server);
            try
            {
                hero.getSkillPart().UseSKillByActionLabel("Attack_01");
                // The blade box, 1 ahead and 1.5 long, meets the near one's body from frame 6.
                PlayerLoop.Step(6);
                Assert.Empty(sent);
                PlayerLoop.Step(7);
                object[] hit = Assert.Single(sent);
                Assert.Equal((hero.charData.pvpId, 0, "hero_001", "Attack_01"), ((int)hit[0], (int)hit[1], (string)hit[2], (string)hit[3]));
                SynHitData bearer = Assert.Single((List<SynHitData>)hit[5]);
                // Attack_01's AttackNum at level 1, hit level 1.
                Assert.Equal((near.charData.pvpId, 100, true), (bearer.bearerId, bearer.HitList[0].synBearHp.Number, bearer.HitList[0].isHit));
                Assert.Equal((1100, 1200), (near.charData.HpCur.Number, far.charData.HpCur.Number));
                // The group struck the near one once for this run of the action.
                PlayerLoop.Step(5);
                Assert.Single(sent);
            }
            finally
            {
                EventManager.removeListener(BattleEventType.BATTLE_SYN_HIT, server);
            }
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void AMonstersBiteTakesItsTargetsPointAndLandsInItsFrames()
        {
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);
            IObjView monster = Make(2001, CtrlType.CT_AI, 2, new Vector3(0, 0, 1.2f));
            monster.setMoveDir(180);
            monster.changeDirByMoveDir();
            monster.target = hero;
            var sent = new List<object[]>();
            GEventDispatcher.callback server = e => sent.Add((object[])e.data);
            EventManager.addListener(BattleEventType.BATTLE_SYN_HIT, server);
            try
            {
                // Bite (skill 20201): its GetTargetPoint at frame 0 aims at the target's middle.
                monster.getSkillPart().UseSKillByActionLabel("Attack_01");
                SkillAction bite = Current(monster);
                Assert.Equal(("Attack_01", 24f), (bite.actionLabel, bite.totalFrame));
                PlayerLoop.Step();
                Assert.Equal(new Vector3(0, 1, 0), monster.targetPoint);
                Assert.True(Playing(monster, "attack01"));
                // The jaw box, 0.8 ahead, meets the hero's body in frames 6 to 12.
                PlayerLoop.Step(12);
                object[] hit = Assert.Single(sent);
                Assert.Equal((monster.charData.pvpId, "mst_001", "Attack_01"), ((int)hit[0], (string)hit[2], (string)hit[3]));
                Assert.Equal(hero.charData.pvpId, Assert.Single((List<SynHitData>)hit[5]).bearerId);
                PlayerLoop.Step(12);
                Assert.Equal("Stand", Current(monster).actionLabel);
            }
            finally
            {
                EventManager.removeListener(BattleEventType.BATTLE_SYN_HIT, server);
            }
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void ABuffChangesItsStatsTicksOnItsIntervalAndEndsOnExpiry()
        {
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);
            CharacterData cd = hero.charData;
            var removed = new List<object>();
            GEventDispatcher.callback gone = e => removed.Add(e.data);
            EventManager.addListener(BattleEventType.BUFF_REMOVE_EVENT, gone);
            try
            {
                // Poison: Attack -20% of 120, 50 HP every second, for 3 s (ticks at 1, 2 and 3 s; the
                // 3 s run out a frame later, 90 steps of 1/30 s summing to just under 3).
                Assert.True(hero.getSkillPart().addBuffer(2));
                BufferManager buffs = ((SkillPart)hero.getSkillPart()).buffM;
                Assert.Equal((96, 1200), (cd.Attack.Number, cd.HpCur.Number));
                PlayerLoop.Step(29);
                Assert.Equal(1200, cd.HpCur.Number);
                PlayerLoop.Step();
                Assert.Equal(1150, cd.HpCur.Number);
                PlayerLoop.Step(30);
                Assert.Equal((1100, 96), (cd.HpCur.Number, cd.Attack.Number));
                Assert.NotNull(buffs.getBufferByBuffId(2));
                PlayerLoop.Step(30);
                Assert.Equal((1050, 96), (cd.HpCur.Number, cd.Attack.Number));
                PlayerLoop.Step();
                Assert.Equal((1050, 120), (cd.HpCur.Number, cd.Attack.Number));
                Assert.Null(buffs.getBufferByBuffId(2));
                Assert.Single(removed);

                // War Cry: Attack +15%, with its effect on the hero.
                Assert.True(hero.getSkillPart().addBuffer(1));
                Assert.Equal(138, cd.Attack.Number);
                Assert.NotNull(hero.getEntity().GetTransForm().Find("buff_attack_m"));
                // Its sound (hitSound row 1) loaded from its bundle and kept.
                PlayerLoop.Step();
                var clips = (Dictionary<string, AudioClipData>)typeof(SoundMgr).GetField("seAudioClipList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(SoundMgr.Instance);
                Assert.Equal("buff_attack", clips["buff_attack"].clip.name);
            }
            finally
            {
                EventManager.removeListener(BattleEventType.BUFF_REMOVE_EVENT, gone);
            }
            Assert.Equal("", log.ToString());
        }

        // Faults in the rules the jobs rest on.

        [Fact]
        public void AFollowerReAimsAtItsTargetAsTheTargetMoves()
        {
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);
            IObjView foe = Make(1001, CtrlType.CT_AI, 2, new Vector3(0, 0, 6));
            hero.target = foe;
            hero.getSkillPart().getCtrl().OnMessage(MessageCode.FollowStar, foe.getEntity().GetPos());
            SkillAction run = Current(hero);
            Assert.Equal("Run", run.actionLabel);
            PlayerLoop.Step(6);
            Assert.True(hero.getEntity().GetPos().z > 0.5f);
            // Re-aimed within 0.2 s: the run's move turned at once (EM_SETDIRFAST answered), not at
            // the run's next loop.
            foe.getEntity().OnMessage(EntityMessage.SetPos, new Vector3(6, 0, 6));
            PlayerLoop.Step(7);
            Assert.Equal(new Vector3(6, 0, 6), hero.targetPoint);
            Vector3 at = hero.getEntity().GetPos();
            PlayerLoop.Step();
            Vector3 step = hero.getEntity().GetPos() - at;
            Assert.True(Vector3.Angle(step, new Vector3(6, 0, 6) - at) < 1);
            Assert.Same(run, Current(hero));
            Assert.Equal(13f, run.frameCount);
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void AnActionTheModelLacksIsLoggedAndBuiltEmpty()
        {
            IObjView hero = Make(1001, CtrlType.CT_AI, 1, Vector3.zero);
            // Sent to a point, a hero walks; hero_001 has no Walk.
            hero.getSkillPart().getCtrl().OnMessage(MessageCode.MovePointStar, new Vector3(0, 0, 3));
            Assert.Contains("modelName :hero_001actionLabel :Walk", log.ToString());
            Assert.Equal(("Walk", 0f), (Current(hero).actionLabel, Current(hero).totalFrame));
        }
    }
}
