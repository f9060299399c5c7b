/*
 * Turns a dropped item into a client entity with owner and sync components, a head UI anchor, a
 * skill part and the "Item" layer. Its state machine starts in the drop state, and StateNormal or
 * StateDropItem switch it afterwards. CreatItemFollow ends the item's life as a character. It
 * removes the item from the character system and spawns an effect at its last position, then hands
 * that effect to a FollowAndKill component aimed at a target.
 */
using UnityEngine;
using Client;
using SkillSystem;
using Engine.Utility;
using EntitySystem;
using Engine;

namespace CharacterSystem
{
	public class Item : ObjView , IItem
	{		

		public Item(string url,CtrlType ctrlType) : 
		base(url,ctrlType)
		{		
		}

		public override void init ()
		{
			// The entity is created and given its components before SetData, so the data lands on
			// a fully built entity. Its transform's instance ID becomes the view ID.
			entity = CharacterSystem.ClientGlobal().GetEntitySystem().CreateEntity(ref _url, ColliderCheckType.CheckClient);
			entity.AddCommpent(EntityCommpent.ownerCtr);
			entity.AddCommpent(EntityCommpent.syncCtr);
			entity.OnMessage(EntityMessage.EntityCommand_PlayAction,Vector3.zero);
			
			entity.SetData(_charData);
			_charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();
			
			// An empty child named "HeadUIobj" is parented under the entity transform, so it
			// follows the item as an anchor for head UI.
			_HeadUIobj = new GameObject();
			_HeadUIobj.transform.parent = entity.GetTransForm();
			_HeadUIobj.name = "HeadUIobj";
			
			_charData.ObjViewID = entity.GetNode().GetTransForm().GetInstanceID();

			// The skill part is created and initialised before base.init runs.
			skillsPart = CharacterSystem.ClientGlobal().GetSkillSystem().CreateSkillPart();
			skillsPart.init(this,charData.modelName,_ctrlType);

			base.init ();
			// charType is set after base.init, so Item is the value left once init returns.
			charType = CharacterType.Item;

            GameTools.changeLayer(getEntity().GetTransForm().gameObject, "Item");
		}

		protected override void InitStateMachine ()
		{
			// The null check builds the machine only once, so later calls keep the current state.
			// A new item starts in Char_DropItem.
			if (m_FSM == null) {
				m_FSM = new StateMachine<ObjView>(this);
				m_FSM.RegisterState(new Char_DropItem(m_FSM));
				m_FSM.RegisterState(new Char_Normal(m_FSM));
				m_FSM.ChangeState(Char_DropItem.Type, null);
			}
		}
		
		public void StateNormal()
		{
			m_FSM.ChangeState(Char_Normal.Type,null);
		}
		
		public void StateDropItem()
		{
			m_FSM.ChangeState (Char_DropItem.Type,null);
		}


		public void CreatItemFollow(IObjView target, string effectName = "Soul_02",string soulEndEffect = "Soul_03")
		{
			// The position is read before the item is removed from the character system. The
			// effect is then spawned where the item last stood.
			Vector3 pos = getEntity().GetPos();
			CharacterSystem.ClientGlobal().GetCharacterSystem().RemoveCharacter(this);

			IRenderSystem render = RareEngine.Instance().GetRenderSystem();
			// Both early returns happen after the removal, so on failure the item is gone and no
			// effect replaces it.
			if (render == null)
			{
				DeBugLogger.LogError("RenderSystem is null!");
				return;
			}

			string url = "";

			IEffectRenderObj ef = render.CreateEffectRenderObj(ref effectName,ref url, true,null,TaskPriority.High);
			if (null == ef)
			{
				DeBugLogger.LogError("特效为空" + effectName);
				return;
			}
			// The effect is hidden while it is positioned and configured, then shown. With
			// autoDestroy off, its removal is left to other code.
			ef.GetNode().GetTransForm().gameObject.SetActive(false);
			ef.GetNode().SetWorldPosition(pos);
			ef.compareLife();
			ef.autoDestroy = false;
			ef.setSize(1f);
			ef.GetNode().GetTransForm().gameObject.SetActive(true);
			// Any FollowAndKill already on the effect object is destroyed at once, so exactly one
			// freshly configured component drives it.
			FollowAndKill follow = ef.GetNode().GetTransForm().gameObject.GetComponent<FollowAndKill>();
			if(follow != null){
				GameObject.DestroyImmediate(follow);
			}
			follow = ef.GetNode().GetTransForm().gameObject.AddComponent<FollowAndKill>();
			follow.effectParentName = effectName;
			follow.effect = ef;
			follow.targrt = target;
			follow.soulEndEffect = soulEndEffect;
			follow.init();
		}
	}
}
