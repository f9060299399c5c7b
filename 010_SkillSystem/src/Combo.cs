/*
 * Holds one combo entry: its name, its type and the action labels to link to on the ground or in
 * the air. The three constructors differ only in how many labels they take, and each label not
 * passed is set to null.
 */
using Engine;
using Client;
using UnityEngine;
using DG.Tweening;

namespace SkillSystem
{
	public	class Combo
	{
		
		public string comboName;
		public string comboType;
		public string linkActionLabelOnGround;
		public string linkActionLabelInAir;

		public	Combo (string name, string type, string onGround, string inAir)
		{
			comboName = name;
			comboType = type;
			this.linkActionLabelOnGround = onGround;
			this.linkActionLabelInAir = inAir;
		}
		
		public	Combo (string name, string type, string onGround)
		{
			comboName = name;
			comboType = type;
			this.linkActionLabelOnGround = onGround;
			this.linkActionLabelInAir = null;
		}
		
		public	Combo (string name, string type)
		{
			comboName = name;
			comboType = type;
			this.linkActionLabelOnGround = null;
			this.linkActionLabelInAir = null;
		}
	}
}
