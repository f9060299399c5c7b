/*
 * Each doLink places the linked node at the target node's position plus a fixed offset and returns
 * false. Once either transform is missing, it returns true without moving anything.
 */
using Engine;
using UnityEngine;
namespace SkillSystem
{
	public	class Linker_Position : ILinker
	{
		Node _linker = null;
		Node _target = null;
		Vector3 _offset;
		
		public Linker_Position (Node linker, Node target, Vector3 offset)
		{
			_linker = linker;
			_target = target;
			_offset = offset;
		}

		public bool doLink ()
		{
			if(_linker.GetTransForm() == null || _target.GetTransForm() == null)
				return true;
			_linker.GetTransForm().position = _target.GetTransForm().position + _offset;
			
			return false;
		}

		public void dispose ()
		{
			this._linker = null;
			this._target = null;
		}
	}
}
