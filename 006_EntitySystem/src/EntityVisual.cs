using Client;
using Engine;
using UnityEngine;

namespace EntitySystem
{
	/// <summary>
	/// Looks component of one entity: turns the visual messages (EntityCommand_SetPos to
	/// EntityCommand_RotateY) into calls of the owner's own methods. SetPos, SetRotate and
	/// SetScale take a Vector3, SetRotateX/SetRotateY and RotateY a float angle, PlayAni a playAni
	/// (or an animation name; other payloads play nothing), ChangePart, AddLinkObj and LookAt
	/// their structs, RemoveLinkObj a link id. Only AddLinkObj (the link id) and RemoveLinkObj
	/// (the removed object) answer; the others return null, so the message also reaches the move
	/// component.
	/// </summary>
	class EntityVisual : BaseCommpent
	{
		public EntityVisual(Entity owner)
		{
			m_Owner = owner;
		}

		public void Create()
		{
			RegisterMessageDelegate(EntityMessage.EntityCommand_SetPos, SetPos);
			RegisterMessageDelegate(EntityMessage.EntityCommand_SetRotateX, SetRotateX);
			RegisterMessageDelegate(EntityMessage.EntityCommand_SetRotateY, SetRotateY);
			RegisterMessageDelegate(EntityMessage.EntityCommand_SetRotate, SetRotate);
			RegisterMessageDelegate(EntityMessage.EntityCommand_SetScale, SetScale);
			RegisterMessageDelegate(EntityMessage.EntityCommand_PlayAni, PlayAni);
			RegisterMessageDelegate(EntityMessage.EntityCommand_PauseAni, PauseAni);
			RegisterMessageDelegate(EntityMessage.EntityCommand_ResumeAni, ResumeAni);
			RegisterMessageDelegate(EntityMessage.EntityCommand_ChangePart, ChangePart);
			RegisterMessageDelegate(EntityMessage.EntityCommand_AddLinkObj, AddLinkObj);
			RegisterMessageDelegate(EntityMessage.EntityCommand_RemoveLinkObj, RemoveLinkObj);
			RegisterMessageDelegate(EntityMessage.EntityCommand_LookAt, LookAt);
			RegisterMessageDelegate(EntityMessage.EntityCommand_RotateY, RotateY);
		}

		public override void Close()
		{
			Clear();
		}

		private object SetPos(object param)
		{
			Vector3 pos = (Vector3)param;
			m_Owner.SetPos(ref pos);
			return null;
		}

		private object SetRotateX(object param)
		{
			m_Owner.RotateToX((float)param);
			return null;
		}

		private object SetRotateY(object param)
		{
			m_Owner.RotateToY((float)param);
			return null;
		}

		private object SetRotate(object param)
		{
			m_Owner.SetRotate((Vector3)param);
			return null;
		}

		private object SetScale(object param)
		{
			m_Owner.SetScale((Vector3)param);
			return null;
		}

		private object PlayAni(object param)
		{
			if (param is playAni)
			{
				playAni ani = (playAni)param;
				m_Owner.PlayAction(ref ani.strAcionName, ani.nStartFrame, ani.fSpeed, ani.fBlendTime, ani.nLoop, ani.dontRePlaySameAni);
			}
			else if (param is string)
			{
				string name = (string)param;
				m_Owner.PlayAction(ref name);
			}
			return null;
		}

		private object PauseAni(object param)
		{
			m_Owner.PauseAni();
			return null;
		}

		private object ResumeAni(object param)
		{
			m_Owner.ResumeAni();
			return null;
		}

		private object ChangePart(object param)
		{
			ChangePart part = (ChangePart)param;
			m_Owner.ChangePart(ref part.strPartName, ref part.strResName);
			return null;
		}

		private object AddLinkObj(object param)
		{
			AddLinkObj link = (AddLinkObj)param;
			return m_Owner.AddLinkObj(ref link.strRenderObj, ref link.strLinkName, link.vOffset, Quaternion.Euler(link.rotate), (LinkFollowType)link.nFollowType);
		}

		private object RemoveLinkObj(object param)
		{
			return m_Owner.RemoveLinkObj((int)param);
		}

		private object LookAt(object param)
		{
			LookAt look = (LookAt)param;
			m_Owner.LookAt(look.vTarget, look.vUp);
			return null;
		}

		private object RotateY(object param)
		{
			m_Owner.RotateY((float)param);
			return null;
		}
	}
}
