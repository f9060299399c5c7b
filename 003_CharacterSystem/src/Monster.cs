/*
 * Monster and SuperArmorBoss are cached characters that only tag their type in init. Monster also
 * sets a 0.8 sync time and moves to the "Monster" layer.
 */
using UnityEngine;
using Client;
using SkillSystem;
using Engine;
using Engine.Utility;
using EntitySystem;

namespace CharacterSystem
{
	public class Monster : Character
	{
		public Monster(string url,CtrlType ctrlType) : 
		base(url,ctrlType)
		{
		}

		public override void init ()
		{
			// Cached is set before base.init, so the base setup already sees it.
			Cached = true;
			base.init ();
			charType = CharacterType.Monster;
			synTime = 0.8f;

            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "Monster");
		}
	}

	public class SuperArmorBoss : Character
	{
		public SuperArmorBoss(string url,CtrlType ctrlType) : 
		base(url,ctrlType)
		{
		}
		
		public override void init ()
		{
			Cached = true;
			base.init ();
			charType = CharacterType.SuperArmorBoss;
		}
	}
}
