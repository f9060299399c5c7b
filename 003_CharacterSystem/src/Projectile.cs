/*
 * A projectile entity checks collisions against character range and is registered with the hit
 * test system for its lifetime. It runs a Normal, Attack and Dead state machine and lives on the
 * "Projectile" layer.
 */
using UnityEngine;
using Client;
using SkillSystem;
using Engine.Utility;
namespace CharacterSystem
{
	public class Projectile : ObjView
	{
		public Projectile(string url,CtrlType ctrlType) : 
		base(url,ctrlType)
		{
		}

		public override void init ()
		{
			// The avatar callback is passed in so the entity can report when its avatar components
			// are ready.
			entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.CheckCharactersRange,_avatarComCallback);
			entity.AddCommpent(EntityCommpent.ownerCtr);
			entity.AddCommpent(EntityCommpent.syncCtr);
			
			_charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();
			entity.SetData(_charData);
			
			skillsPart = CharacterSystem.ClientGlobal().GetSkillSystem().CreateSkillPart();
			skillsPart.init(this,charData.modelName,_ctrlType);

			base.init ();

			charType = CharacterType.Projectile;
			
			// Registration happens only after base.init and the type are set. Release undoes it
			// before base.Release, so the hit test system drops the projectile before the base
			// teardown runs.
			HitTestSystem.addHitter(this);

			GameTools.changeLayer(getEntity().GetTransForm().gameObject, "Projectile");
		}
		public override void Release ()
		{
			HitTestSystem.removeHitter(this);
			base.Release ();
		}
		protected override void InitStateMachine ()
		{
			// The machine is built once and begins in Char_Normal.
			if (m_FSM == null) {
				m_FSM = new StateMachine<ObjView>(this);
				m_FSM.RegisterState(new Char_Normal(m_FSM));
				m_FSM.RegisterState(new Char_Attack(m_FSM));
				m_FSM.RegisterState(new Char_Dead(m_FSM));
				m_FSM.ChangeState(Char_Normal.Type, null);
			}
		}
	}
}
