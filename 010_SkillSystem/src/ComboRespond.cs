/*
 * Groups what a combo response needs: the character, the combo name, an enable frame window that
 * defaults to -1 at both ends, the conditions, and the success and failure commands.
 */
using System.Collections.Generic;
using Client;

namespace SkillSystem
{
	public	class ComboRespond
	{
		public IObjView objView;
		public string combo;
		public int enableMinFrame = -1;
		public int enableMaxFrame = -1;
		public List<ComboCondition> conditions = new List<ComboCondition> ();
		public List<AFC_Base_Cmd> successActFunctions = new List<AFC_Base_Cmd> ();
		public List<AFC_Base_Cmd> failActFunctions = new List<AFC_Base_Cmd> ();
	}
}
