/*
 * Defines conditions that a combo step checks against a character view, each judging one thing
 * such as key state, a frame window or whether a given hit landed. It also holds a table of
 * condition names and a registry that maps those names to condition types. ComboConditionLib.init
 * must run before getCondition, which creates an instance of a registered type by its name.
 */
using System;
using System.Collections.Generic;
using Client;
using UnityEngine;
using System.Collections;

namespace SkillSystem
{
	public	class ComboCondition
	{
		/// <summary>
		/// The base condition never passes; subclasses override judge.
		/// </summary>
		public	virtual bool judge (IObjView objView)
		{return false; }
	}

	public	class Combo_DirectionForward : ComboCondition
	{
		/// <summary>
		/// Passes unconditionally; no direction is checked.
		/// </summary>
		public override bool judge (IObjView objView)
		{
			return true;
		}
	}
	
	public	class Combo_DirectionNegative : ComboCondition
	{
		public override bool judge (IObjView objView)
		{
			return true;
		}
	}
	
	public	class Combo_KeyIsUp : ComboCondition
	{
		private string[] list;
		
		public Combo_KeyIsUp (string[] strList)
		{
			list = strList;
		}
		
		/// <summary>
		/// Passes only if none of the listed keys is down on the character's ComboController,
		/// skipping empty entries, so a list of only empty strings passes. A null view, or a
		/// controller that is not a ComboController, fails.
		/// </summary>
		public override bool judge (IObjView objView)
		{
			if (objView == null)
				return false;
			bool isUp = true;
			ComboController ctrl = objView.getSkillPart().getCtrl() as ComboController;
			if (ctrl == null)
				return false;
			for (int i=0;i < list.Length;i++)
			{
				if(list[i] == "")
				{
					continue;
				}
				if (ctrl.isDown (list[i]))
				{
					isUp = false;
					break;
				}
			}
			return isUp;
		}
	}
	
	public	class Combo_Hit : ComboCondition
	{
		public override bool judge (IObjView objView)
		{
			if (objView == null)
				return false;
			return true;
		}
	}

	public	class Combo_KeyIsDown : ComboCondition
	{
		private string[] list;
		
		public Combo_KeyIsDown (string[] strList)
		{
			list = strList;
		}
		
		/// <summary>
		/// Mirror of the key-up check: every non-empty listed key must be down, and the first key
		/// found up makes the condition fail.
		/// </summary>
		public override bool judge (IObjView objView)
		{
			if (objView == null)
				return false;
			bool isDown = true;
			ComboController ctrl = objView.getSkillPart().getCtrl() as ComboController;
			if (ctrl == null)
				return false;
			for (int i=0;i < list.Length;i++)
			{
				if(list[i] == "")
				{
					continue;
				}
				if (!ctrl.isDown (list[i]))
				{
					isDown = false;
					break;
				}
			}
			return isDown;
		}
	}
	
	public	class Combo_Attack : ComboCondition
	{
		private int hitId;
		
		public Combo_Attack (int hitId)
		{
			this.hitId = hitId;
		}
		
		public override bool judge (IObjView objView)
		{
			if (objView == null)
				return false;
			// Passes when hitId appears in the current SkillAction's list of successful hit data
			// ids.
			return (objView.getSkillPart().currentSkillAction() as SkillAction).successHitDataIdList.IndexOf(hitId) >= 0;
		}
	}
	
	public	class Combo_Frame : ComboCondition
	{
		private float min = 0;
		private float max = 0;
		public Combo_Frame (float min, float max)
		{
			this.min = min;
			this.max = max;
		}
		
		public override bool judge (IObjView objView)
		{
			if (objView == null)
				return false;
			float frame = objView.getSkillPart().currentActionFrames();
			// Both bounds are inclusive: with min 3 and max 6, frames 3 through 6 pass and 6.5
			// fails.
			return frame >= this.min && frame <= this.max;

		}
	}

	public class ComboConditionName
	{
		
		/// <summary>
		/// NONE has no registered type, so the getCondition lookup fails for it.
		/// </summary>
		public static string NONE = "none";
		public static string FREAME = "frame";
		public static string ATTACKED = "attacked";
		public static string HIT = "hit";
		public static string KEY_IS_UP = "keyIsUp";
		public static string KEY_IS_DOWN = "keyIsDown";
		public static string DIRECTION_FORWARD = "directionForward";
		public static string DIRECTION_NAGATIVE = "directionNegative";
		
	}

	public class ComboConditionLib
	{
		public static Dictionary<string, System.Type> _typeMap = null;
		public static void init()
		{
			_typeMap = CreatMap ();
		}
		
		private static	Dictionary<string, System.Type>	CreatMap ()
		{
			Hashtable _hash = new Hashtable ();
			_typeMap = new Dictionary<string, System.Type> ();
			
			registerClass ( ComboConditionName.FREAME,typeof(Combo_Frame));
			registerClass ( ComboConditionName.ATTACKED,typeof(Combo_Attack));
			registerClass ( ComboConditionName.HIT,typeof(Combo_Hit));
			registerClass ( ComboConditionName.KEY_IS_UP,typeof(Combo_KeyIsUp));
			registerClass ( ComboConditionName.KEY_IS_DOWN,typeof(Combo_KeyIsDown));
			registerClass ( ComboConditionName.DIRECTION_FORWARD,typeof(Combo_DirectionForward));
			registerClass ( ComboConditionName.DIRECTION_NAGATIVE,typeof(Combo_DirectionNegative));
			return _typeMap;
		}
		
		private static	void	registerClass (string typeName, System.Type afc)
		{
			_typeMap [typeName] = afc;
		}

		/// <summary>
		/// Throws KeyNotFoundException for a name that was never registered, and needs init to have
		/// filled _typeMap first.
		/// </summary>
		public static	ComboCondition	getCondition (string typeName)
		{
			return (ComboCondition)Activator.CreateInstance (_typeMap [typeName]);
		}
	}
}
