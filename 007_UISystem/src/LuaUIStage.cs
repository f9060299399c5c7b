using System.Collections.Generic;
using UISystem;
using UnityEngine;

/// <summary>
/// A window whose view is driven from Lua. It goes through its states in order (PRE_INIT while its
/// prefab loads, ADD_STAGE once on the stage, INIT_VIEW, LAYOUT_COMPLETE, ENTER_COMPLETE when its
/// opening is over) and raises an event named after each state it reaches. Its parts are the named
/// children of its object that code binds to.
/// </summary>
public class LuaUIStage : Widget
{
	public enum ELuaUIStageState
	{
		PRE_INIT,
		ADD_STAGE,
		INIT_VIEW,
		LAYOUT_COMPLETE,
		ENTER_COMPLETE,
	}

	private ELuaUIStageState _stageState = ELuaUIStageState.PRE_INIT;
	private Dictionary<string, LuaUIPartBind> _parts = new Dictionary<string, LuaUIPartBind>();

	public ELuaUIStageState stageState
	{
		get { return _stageState; }
		set
		{
			if (_stageState == value)
			{
				return;
			}
			_stageState = value;
			dispatchEventWith(value.ToString(), this);
		}
	}

	/// <summary>
	/// The part named partName: the child of that name (or path) of this window, or the window's own
	/// object when it has that name. Null when there is no such object.
	/// </summary>
	public LuaUIPartBind getPart(string partName)
	{
		LuaUIPartBind part;
		if (_parts.TryGetValue(partName, out part))
		{
			return part;
		}
		Transform t = gameObject.name == partName ? gameObject.transform : gameObject.transform.FindChild(partName);
		if (t == null)
		{
			return null;
		}
		part = new LuaUIPartBind(DisplayObject.Create(t.gameObject));
		_parts[partName] = part;
		return part;
	}

	public override void release()
	{
		_parts.Clear();
		base.release();
	}
}
