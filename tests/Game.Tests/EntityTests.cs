/*
 * Drives entities and units through a battle that Battle.Start builds on map_002, stepping frames
 * with PlayerLoop.Step. It checks walking, jumping, pausing, pooling, spawning, target selection,
 * and hurt and death against the tables and the hit code. Body and Place build an entity or a unit
 * the way a spawn does, and Dispose clears the battle after each test.
 */
using System;
using Client;
using SkillSystem;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The Player collection keeps these tests from running in parallel with the data tests, which
    /// share the same client.
    /// </summary>
    [Collection("Player")]
    public class EntityTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class after each test, so no units outlive it.
        /// </summary>
        public void Dispose() => Battle.Clear();

        // A monster's entity standing on the map's floor, as units have theirs.
        static IEntity Body(Battle battle, out GEventDispatcher events)
        {
            string model = "Monster/mst_001.txt";
            IEntity e = battle.entities.CreateEntity(ref model, ColliderCheckType.Capsule, null, false, true);
            e.AddCommpent(EntityCommpent.NavMeshCorrect);
            e.AddCommpent(EntityCommpent.AniplayControl);
            e.SetData(new CharacterData());
            e.setHitBox(new Vector3(0, 1, 0));
            // The entity's own dispatcher raises Move_End and Jump_To_Ground, which the tests
            // listen to.
            events = (GEventDispatcher)e.GetCommpent(EntityCommpent.Dispacher);
            return e;
        }

        [Fact]
        public void AnEntityWalksToAPointJumpsLandsAndComesBackFromItsPool()
        {
            Battle battle = Battle.Start();
            IEntity e = Body(battle, out GEventDispatcher events);
            int ended = 0, landed = 0;
            events.addEventListener(EventType_Entity.Move_End, ev => ended++);
            events.addEventListener(EventType_Entity.Jump_To_Ground, ev => landed++);

            // Worked timing: (3, 0, 4) is 5 away, which is one second at speed 5. The walk is
            // expected unfinished after 29 frames and ended exactly on the point after 31.
            e.OnMessage(EntityMessage.MSG_MOVE_TO, new Move { m_target = new Vector3(3, 0, 4), m_speed = 5 });
            PlayerLoop.Step(29);
            // The map's objects are loaded, though their bundle has no dependencies.
            Assert.NotNull(GameObject.Find("map_002_mapobj(Clone)"));
            Assert.Equal(0, ended);
            Assert.True((bool)e.OnMessage(EntityMessage.ENTITY_CMD_IS_MOVE));
            PlayerLoop.Step(2);
            Assert.Equal(1, ended);
            Assert.Equal(new Vector3(3, 0, 4), e.GetPos());

            // With upPow 6 and acceleratedupPow -20, the body is expected above 0.5 after 10
            // frames and back at y 0, with one landing, after 20.
            e.OnMessage(EntityMessage.EM_JUMP, new Jump { upPow = 6, acceleratedupPow = -20 });
            PlayerLoop.Step(10);
            Assert.True((bool)e.OnMessage(EntityMessage.GetAir));
            Assert.True(e.GetPos().y > 0.5f);
            PlayerLoop.Step(10);
            Assert.Equal(1, landed);
            Assert.False((bool)e.OnMessage(EntityMessage.GetAir));
            Assert.Equal(0, e.GetPos().y, 3);

            // Removing hides the entity's object, and creating the same model again returns that
            // same entity, shown again.
            battle.entities.RemoveEntity(e);
            Assert.False(e.GetTransForm().gameObject.activeSelf);
            string model = "Monster/mst_001.txt";
            IEntity again = battle.entities.CreateEntity(ref model, ColliderCheckType.Capsule, null, false, true);
            Assert.Same(e, again);
            Assert.True(again.GetTransForm().gameObject.activeInHierarchy);
            battle.entities.RemoveEntity(again);
        }
    
        // Rules the hurt states rest on: a paused body keeps its place until resumed, and a jump
        // during a walk holds Move_End back until the landing, which ends the walk too.
        [Fact]
        public void APausedBodyStaysAndAWalkCutByAJumpEndsOnceOnLanding()
        {
            Battle battle = Battle.Start();
            IEntity e = Body(battle, out GEventDispatcher events);
            int ended = 0;
            events.addEventListener(EventType_Entity.Move_End, ev => ended++);
            // Direction 90 walks along +x at speed 3. Five frames before the pause and five after
            // it give x 1, and the five paused frames add nothing.
            e.OnMessage(EntityMessage.EM_MOVE, new Move { m_dir = 90, m_speed = 3 });
            PlayerLoop.Step(5);
            e.OnMessage(EntityMessage.EntityCommand_Moving);
            Vector3 held = e.GetPos();
            PlayerLoop.Step(5);
            Assert.Equal(held, e.GetPos());
            e.OnMessage(EntityMessage.EntityCommand_ResumeMoving);
            PlayerLoop.Step(5);
            Assert.Equal(1f, e.GetPos().x, 3);

            e.OnMessage(EntityMessage.EM_JUMP, new Jump { upPow = 6, acceleratedupPow = -20 });
            PlayerLoop.Step(1);
            // A stop sent in the air holds Move_End back, and the landing in the next 20 frames
            // ends the walk once.
            e.OnMessage(EntityMessage.ENTITY_CMD_STOPMOVE);
            Assert.Equal(0, ended);
            PlayerLoop.Step(20);
            Assert.Equal(1, ended);
            Assert.False((bool)e.OnMessage(EntityMessage.ENTITY_CMD_IS_MOVE));
            battle.entities.RemoveEntity(e);
        }

        [Fact]
        public void UnitsSpawnFromTheTablesAsTheirKindWithTheirStatsAndTheEnemyModel()
        {
            ICharacterSystem units = Battle.Start().characters;
            IObjView hero = units.CreateCharacterByCFGData(1001, CtrlType.CT_HAND, true, -1, null, 1);
            IObjView rival = units.CreateCharacterByCFGData(1002, CtrlType.CT_AI, false, -1, null, 2);
            IObjView monster = units.CreateCharacterByCFGData(2001, CtrlType.CT_AI);
            foreach (IObjView unit in new[] { hero, rival, monster })
                unit.getSkillPart().initSkillCDandCombo();
            PlayerLoop.Step();

            Assert.IsType<CharacterSystem.Character>(hero);
            Assert.IsType<CharacterSystem.Monster>(monster);
            Assert.Same(hero, units.getMainCharacter());
            // Stats are as the tables give them. The monster is expected in camp 2 even though the
            // call names no camp.
            Assert.Equal((1200, 1200, 120, 4f, 1), (hero.charData.HpMax.Number, hero.charData.HpCur.Number, hero.charData.Attack.Number, hero.charData.moveSpeed, hero.camp));
            Assert.Equal((1325, 132, 2), (rival.charData.HpMax.Number, rival.charData.Attack.Number, rival.camp));
            Assert.Equal((400, 3f, 2, BodySize.small), (monster.charData.HpCur.Number, monster.charData.moveSpeed, monster.camp, monster.charData.bodySize));
            Assert.Equal("Character/hero_001.txt", hero.getEntity().strEntityName);
            // Only the rival uses the red model, and its object's name starts with that model's
            // name.
            Assert.Equal("Character/hero_001_red.txt", rival.getEntity().strEntityName);
            Assert.Equal("Monster/mst_001.txt", monster.getEntity().strEntityName);
            Assert.StartsWith("hero_001_red_", rival.getEntity().GetTransForm().name);
            // Camp 2 holds both the rival hero and this monster, yet the count is expected to be
            // 1.
            Assert.Equal(1, units.getCampMonsterCount(2));
            Assert.Same(monster, units.getCharacterByPvpId(monster.charData.pvpId));
        }
    
        // A unit of the tables placed at a point, facing a yaw, ready as the battle spawns it.
        static IObjView Place(ICharacterSystem units, int charId, int camp, float x, float z, float yaw = 0, bool mine = false)
        {
            IObjView unit = units.CreateCharacterByCFGData(charId, CtrlType.CT_AI, mine, -1, null, camp);
            unit.getSkillPart().initSkillCDandCombo();
            unit.getEntity().OnMessage(EntityMessage.SetPos, new Vector3(x, 0, z));
            // The yaw is set as the move direction and then applied to the facing.
            unit.setMoveDir(yaw);
            unit.changeDirByMoveDir();
            return unit;
        }

        [Fact]
        public void AUnitFindsTheNearestEnemyInItsSectorAndRadiusByItsPriority()
        {
            ICharacterSystem units = Battle.Start().characters;
            // Layout around the hero at the origin, facing yaw 0: an ally at (-0.5, 0); enemies at
            // (0, 3), near at (0.5, 2) about 2.06 away, (0, -1.5) behind, and (0, 9) past radius
            // 5; and the rival at (4, 0) facing yaw 270.
            IObjView hero = Place(units, 1001, 1, 0, 0, mine: true);
            IObjView ally = Place(units, 2001, 1, -0.5f, 0);
            Place(units, 2001, 2, 0, 3);
            IObjView near = Place(units, 2001, 2, 0.5f, 2);
            Place(units, 2001, 2, 0, -1.5f);
            Place(units, 2001, 2, 0, 9);
            IObjView rival = Place(units, 1002, 2, 4, 0, yaw: 270);

            // near is picked because the enemy at (0, -1.5) is closer but behind and (0, 3) is
            // farther. The pick becomes hero.target and gets a Suoding01 child.
            Assert.Same(near, units.getTarget(hero, 5, 45, true));
            Assert.Same(near, hero.target);
            Assert.NotNull(near.getEntity().GetTransForm().Find("Suoding01"));
            // The rival hero takes monsters first: the monster behind the player's hero, not the hero.
            Assert.Same(ally, units.getTarget(rival, 5, 45, true));
            // Radius 1.5 leaves no enemy in front, so nothing is found, hero.target is cleared and
            // the marker is removed.
            Assert.Null(units.getTarget(hero, 1.5f, 45, true));
            Assert.Null(hero.target);
            Assert.Null(near.getEntity().GetTransForm().Find("Suoding01"));
        }
    
        [Fact]
        public void AHitUnitIsHurtAndRecoversAndAKilledOneDiesAndGoes()
        {
            ICharacterSystem units = Battle.Start().characters;
            IObjView hero = Place(units, 1001, 1, 0, 0, mine: true);
            IObjView monster = Place(units, 2001, 2, 0, 2, yaw: 180);
            monster.getSkillPart().doActionSkillByLabel("Stand", 0, false);
            CharacterData hitter = hero.charData;
            var blow = new HitBoxGroupInput { powerX = 2, powerXAspeed = -8 };

            // 150 takes the monster from 400 HP to 250 and into HURT with Hurt_01. 15 frames later
            // it is NORMAL and has been pushed past z 2.1.
            HitTestSystem.doHitSynOne(ref hitter, ref monster, blow, true, new Vector3(0, 1, 2), 180, 150, 0);
            Assert.Equal(250, monster.charData.HpCur.Number);
            Assert.Equal((int)CharState.HURT, monster.GetCurStateID());
            Assert.Equal("Hurt_01", monster.getSkillPart().currentSkillAction().actionLabel);
            PlayerLoop.Step(15);
            Assert.Equal((int)CharState.NORMAL, monster.GetCurStateID());
            Assert.True(monster.getEntity().GetPos().z > 2.1f);

            // 250 more empties its HP. It is DEAD, still listed after 30 frames and gone after 60,
            // with charData cleared and no monster left in camp 2.
            HitTestSystem.doHitSynOne(ref hitter, ref monster, blow, true, new Vector3(0, 1, 2), 180, 250, 0);
            Assert.Equal((int)CharState.DEAD, monster.GetCurStateID());
            PlayerLoop.Step(30);
            Assert.Contains(monster, units.getAllMonsterList());
            PlayerLoop.Step(30);
            Assert.DoesNotContain(monster, units.getAllMonsterList());
            Assert.Null(monster.charData);
            Assert.Equal(0, units.getCampMonsterCount(2));

            // A killed hero hops, plays its Dead action, then goes.
            IObjView biter = Place(units, 2001, 2, 0, 2, yaw: 180);
            CharacterData bite = biter.charData;
            hero.getSkillPart().doActionSkillByLabel("Stand", 0, false);
            // 1200 equals the hero's HpMax, so this single blow kills it. The Dead action is
            // expected 30 frames on, and removal within 65.
            HitTestSystem.doHitSynOne(ref bite, ref hero, blow, true, new Vector3(0, 1, 0), 0, 1200, 0);
            Assert.Equal((int)CharState.DEAD, hero.GetCurStateID());
            PlayerLoop.Step(30);
            Assert.Equal("Dead", hero.getSkillPart().currentSkillAction().actionLabel);
            Assert.Contains(hero, units.getAllPlayerList());
            PlayerLoop.Step(35);
            Assert.DoesNotContain(hero, units.getAllPlayerList());
        }
    
        // The branches of a hit: one that cannot break the unit only costs HP, a dead unit is no
        // longer a target, and blows on a dead one change nothing.
        [Fact]
        public void AnUnbreakingHitOnlyCostsHpAndADeadUnitIsNoTargetAndStaysDead()
        {
            ICharacterSystem units = Battle.Start().characters;
            IObjView hero = Place(units, 1001, 1, 0, 0, mine: true);
            IObjView monster = Place(units, 2001, 2, 0, 2, yaw: 180);
            IObjView other = Place(units, 2001, 2, 0, 3, yaw: 180);
            monster.getSkillPart().doActionSkillByLabel("Stand", 0, false);
            CharacterData hitter = hero.charData;
            var blow = new HitBoxGroupInput();

            // With false as the fourth argument, 100 damage takes HP from 400 to 300 and the
            // monster stays NORMAL in Stand.
            HitTestSystem.doHitSynOne(ref hitter, ref monster, blow, false, Vector3.zero, 180, 100, 0);
            Assert.Equal((300, (int)CharState.NORMAL, "Stand"), (monster.charData.HpCur.Number, monster.GetCurStateID(), monster.getSkillPart().currentSkillAction().actionLabel));

            // 300 more kills it, and getTarget then passes over the dead monster at (0, 2) for the
            // live one at (0, 3).
            HitTestSystem.doHitSynOne(ref hitter, ref monster, blow, true, Vector3.zero, 180, 300, 0);
            Assert.Same(other, units.getTarget(hero, 5, 45, true));
            PlayerLoop.Step(10);
            // A blow 10 frames after death leaves it DEAD, now in HurtUp_01. 60 frames later it is
            // gone and the other monster is camp 2's only one.
            HitTestSystem.doHitSynOne(ref hitter, ref monster, blow, true, Vector3.zero, 180, 300, 0);
            Assert.Equal((int)CharState.DEAD, monster.GetCurStateID());
            Assert.Equal("HurtUp_01", monster.getSkillPart().currentSkillAction().actionLabel);
            PlayerLoop.Step(60);
            Assert.Null(monster.charData);
            Assert.Equal(1, units.getCampMonsterCount(2));
        }
    }
}
