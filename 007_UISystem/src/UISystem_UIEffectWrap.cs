/*
 * Exposes UISystem.UIEffect to Lua scripts through ToLua. Register declares the class with
 * DisplayObject as its base and maps each Lua-visible name to one of the static callbacks below.
 * Each callback receives the raw Lua state and reads its arguments from stack slots starting at 1,
 * where slot 1 is the effect itself for instance members. It then calls the matching UIEffect
 * member and returns how many values it pushed back to Lua. Overloaded members are chosen by
 * argument count and type checks, and every .NET exception is turned into a Lua error. Lua can
 * reach none of these names until Register has run on the state.
 */
using System;
using LuaInterface;

public class UISystem_UIEffectWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered until EndClass belongs to this class; naming DisplayObject as the
		// base ties the effect's Lua type to its parent type.
		L.BeginClass(typeof(UISystem.UIEffect), typeof(UISystem.DisplayObject));
		L.RegFunction("CreateEffect", new LuaCSFunction(CreateEffect));
		L.RegFunction("setRenderTarget", new LuaCSFunction(setRenderTarget));
		L.RegFunction("PlayEffect", new LuaCSFunction(PlayEffect));
		L.RegFunction("changeSortOrder", new LuaCSFunction(changeSortOrder));
		L.RegFunction("RePlay", new LuaCSFunction(RePlay));
		L.RegFunction("setSize", new LuaCSFunction(setSize));
		L.RegFunction("setLife", new LuaCSFunction(setLife));
		L.RegFunction("setLoop", new LuaCSFunction(setLoop));
		L.RegFunction("release", new LuaCSFunction(release));
		// New is the Lua-side constructor. It is passed as a method group rather than wrapped
		// explicitly, and it dispatches on argument count in _CreateUISystem_UIEffect.
		L.RegFunction("New", _CreateUISystem_UIEffect);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes the name read-only from Lua. The five constants and effectGameObject
		// are registered that way; the other fields take both a getter and a setter.
		L.RegVar("EVENT_LOADED", new LuaCSFunction(get_EVENT_LOADED), null);
		L.RegVar("GROUP_NAME_SOUL", new LuaCSFunction(get_GROUP_NAME_SOUL), null);
		L.RegVar("GROUP_NAME_UI", new LuaCSFunction(get_GROUP_NAME_UI), null);
		L.RegVar("GROUP_NAME_QITA", new LuaCSFunction(get_GROUP_NAME_QITA), null);
		L.RegVar("GROUP_NAME_BATTLE", new LuaCSFunction(get_GROUP_NAME_BATTLE), null);
		L.RegVar("autoDestroy", new LuaCSFunction(get_autoDestroy), new LuaCSFunction(set_autoDestroy));
		L.RegVar("effectCallBack", new LuaCSFunction(get_effectCallBack), new LuaCSFunction(set_effectCallBack));
		L.RegVar("para", new LuaCSFunction(get_para), new LuaCSFunction(set_para));
		L.RegVar("effectGameObject", new LuaCSFunction(get_effectGameObject), null);
		L.RegVar("hasScrollView", new LuaCSFunction(get_hasScrollView), new LuaCSFunction(set_hasScrollView));
		L.RegVar("z", new LuaCSFunction(get_z), new LuaCSFunction(set_z));
		L.RegVar("queue", new LuaCSFunction(get_queue), new LuaCSFunction(set_queue));
		L.RegVar("sortOrder", new LuaCSFunction(get_sortOrder), new LuaCSFunction(set_sortOrder));
		L.RegVar("visible", new LuaCSFunction(get_visible), new LuaCSFunction(set_visible));
		// This name is registered as a function that builds a UIEffectCallBack delegate from a Lua
		// function, so a script can prepare a value for effectCallBack.
		L.RegFunction("UIEffectCallBack", new LuaCSFunction(UISystem_UIEffect_UIEffectCallBack));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUISystem_UIEffect(IntPtr L)
	{
		try
		{
			// The number of values on the stack selects the constructor overload.
			int count = LuaDLL.lua_gettop(L);

			// With no arguments the parameterless constructor runs, so UIEffect.New() returns one
			// new object.
			if (count == 0)
			{
				UISystem.UIEffect obj = new UISystem.UIEffect();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
				UISystem.UIEffect obj = new UISystem.UIEffect(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other shape, such as two arguments or one non-GameObject, raises a Lua error
			// carrying this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UISystem.UIEffect.New");
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, so the script sees an error instead of the .NET
			// exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateEffect(IntPtr L)
	{
		try
		{
			// Exactly one argument is required. CreateEffect is static and has no self slot, so
			// the URL sits in slot 1.
			ToLua.CheckArgsCount(L, 1);
			string url = ToLua.CheckString(L, 1);
			UISystem.UIEffect o = UISystem.UIEffect.CreateEffect(url);
			// The result is pushed as returned; the script receives one value.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setRenderTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two overloads share a count of 3, and their checks run in this order. An argument
			// that passes as a DisplayObject takes the first branch, and the UIWidget branch is
			// tried only when that check fails.
			if (count == 3 && TypeChecker.CheckTypes(L, 1, typeof(UISystem.UIEffect), typeof(UISystem.DisplayObject), typeof(RenderQueueModifier.RenderType)))
			{
				// Plain ToObject is enough here because CheckTypes has already validated all three
				// slots.
				UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.ToObject(L, 1);
				UISystem.DisplayObject arg0 = (UISystem.DisplayObject)ToLua.ToObject(L, 2);
				RenderQueueModifier.RenderType arg1 = (RenderQueueModifier.RenderType)ToLua.ToObject(L, 3);
				obj.setRenderTarget(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes(L, 1, typeof(UISystem.UIEffect), typeof(UIWidget), typeof(RenderQueueModifier.RenderType)))
			{
				UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.ToObject(L, 1);
				UIWidget arg0 = (UIWidget)ToLua.ToObject(L, 2);
				RenderQueueModifier.RenderType arg1 = (RenderQueueModifier.RenderType)ToLua.ToObject(L, 3);
				obj.setRenderTarget(arg0, arg1);
				return 0;
			}
			// A count other than 3, or types matching neither overload, ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.UIEffect.setRenderTarget");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayEffect(IntPtr L)
	{
		try
		{
			// All five slots are mandatory. Each Check call raises a Lua error when its slot holds
			// the wrong type, and that error goes through the catch below.
			ToLua.CheckArgsCount(L, 5);
			UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.CheckObject(L, 1, typeof(UISystem.UIEffect));
			string url = ToLua.CheckString(L, 2);
			string groupName = ToLua.CheckString(L, 3);
			bool isPosUI = LuaDLL.luaL_checkboolean(L, 4);
			bool isScaleByHeight = LuaDLL.luaL_checkboolean(L, 5);
			obj.PlayEffect(url, groupName, isPosUI, isScaleByHeight);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int changeSortOrder(IntPtr L)
	{
		try
		{
			// The second slot must hold a DisplayObject; a UIWidget is not accepted by this
			// member, unlike setRenderTarget.
			ToLua.CheckArgsCount(L, 2);
			UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.CheckObject(L, 1, typeof(UISystem.UIEffect));
			UISystem.DisplayObject arg0 = (UISystem.DisplayObject)ToLua.CheckObject(L, 2, typeof(UISystem.DisplayObject));
			obj.changeSortOrder(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RePlay(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The bare form passes no arguments to RePlay, while the five-value form mirrors
			// PlayEffect. Counts from 2 to 4 fall through to the error below.
			if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(UISystem.UIEffect)))
			{
				UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.ToObject(L, 1);
				obj.RePlay();
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes(L, 1, typeof(UISystem.UIEffect), typeof(string), typeof(string), typeof(bool), typeof(bool)))
			{
				UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.ToObject(L, 1);
				// Unchecked readers suffice here because CheckTypes has already confirmed the
				// sequence string, string, bool, bool.
				string url = ToLua.ToString(L, 2);
				string groupName = ToLua.ToString(L, 3);
				bool isPosUI = LuaDLL.lua_toboolean(L, 4);
				bool isScaleByHeight = LuaDLL.lua_toboolean(L, 5);
				obj.RePlay(url, groupName, isPosUI, isScaleByHeight);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: UISystem.UIEffect.RePlay");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.CheckObject(L, 1, typeof(UISystem.UIEffect));
			// Lua numbers arrive as double and are narrowed to float here.
			float size = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.setSize(size);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setLife(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.CheckObject(L, 1, typeof(UISystem.UIEffect));
			// The double-to-float narrowing can lose precision on very large or very fine values.
			float life = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.setLife(life);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setLoop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.CheckObject(L, 1, typeof(UISystem.UIEffect));
			// The int cast truncates toward zero, so 2.7 becomes 2 and -1.5 becomes -1.
			int loop = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.setLoop(loop);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int release(IntPtr L)
	{
		try
		{
			// Only the effect itself is passed; any extra argument makes CheckArgsCount raise an
			// error.
			ToLua.CheckArgsCount(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)ToLua.CheckObject(L, 1, typeof(UISystem.UIEffect));
			obj.release();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EVENT_LOADED(IntPtr L)
	{
		try
		{
			// The value is a static constant, so no stack slot is read and one Lua string is
			// pushed.
			LuaDLL.lua_pushstring(L, UISystem.UIEffect.EVENT_LOADED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GROUP_NAME_SOUL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UISystem.UIEffect.GROUP_NAME_SOUL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GROUP_NAME_UI(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UISystem.UIEffect.GROUP_NAME_UI);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GROUP_NAME_QITA(IntPtr L)
	{
		try
		{
			// Like the other group constants, this one is pushed as a string that Lua cannot
			// overwrite.
			LuaDLL.lua_pushstring(L, UISystem.UIEffect.GROUP_NAME_QITA);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GROUP_NAME_BATTLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, UISystem.UIEffect.GROUP_NAME_BATTLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoDestroy(IntPtr L)
	{
		// o is declared outside the try block so the catch can tell a nil self apart from other
		// failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is nil, the cast yields null, the member access throws, and the catch
			// reports the nil-index message. If the object is of the wrong type, the cast fails
			// while o is set, so the exception's own message is kept.
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			bool ret = obj.autoDestroy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoDestroy on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectCallBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			UISystem.UIEffect.UIEffectCallBack ret = obj.effectCallBack;
			// The delegate value is handed to ToLua.Push, which chooses its Lua form.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectCallBack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_para(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// para is typed object, so ToLua.Push decides the Lua representation from the value's
			// runtime type.
			object ret = obj.para;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index para on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// This field has no setter in Register, so this getter is the only Lua access to it.
			UnityEngine.GameObject ret = obj.effectGameObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectGameObject on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			bool ret = obj.hasScrollView;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasScrollView on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_z(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			float ret = obj.z;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index z on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_queue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			int ret = obj.queue;
			// queue and sortOrder are pushed as Lua integers rather than floating numbers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index queue on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sortOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			int ret = obj.sortOrder;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sortOrder on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			bool ret = obj.visible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index visible on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoDestroy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// In every setter, slot 1 is the owning effect and slot 2 is the new value. A
			// non-boolean value raises an error before the field changes.
			bool val = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoDestroy = val;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index autoDestroy on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectCallBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			UISystem.UIEffect.UIEffectCallBack arg0 = null;
			// The Lua type of slot 2 decides how the value becomes a delegate.
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// A value that is not a function must already be a UIEffectCallBack object, for
				// example one built by the UIEffectCallBack function registered above.
				arg0 = (UISystem.UIEffect.UIEffectCallBack)ToLua.CheckObject(L, 2, typeof(UISystem.UIEffect.UIEffectCallBack));
			}
			else
			{
				// A plain Lua function is wrapped in a new delegate through DelegateFactory. The
				// as-cast leaves arg0 null if the factory returns a different type.
				LuaFunction func = ToLua.ToLuaFunction(L, 2);
				arg0 = DelegateFactory.CreateDelegate(typeof(UISystem.UIEffect.UIEffectCallBack), func) as UISystem.UIEffect.UIEffectCallBack;
			}

			obj.effectCallBack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index effectCallBack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_para(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// ToVarObject converts whatever Lua value is in slot 2 without a type check, so para
			// can receive any kind of value.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.para = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index para on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hasScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			bool val = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasScrollView = val;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index hasScrollView on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_z(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// luaL_checknumber rejects values that are not numbers before the cast to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.z = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index z on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_queue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// The cast truncates toward zero, so 3000.9 is stored as 3000.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.queue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index queue on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sortOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// sortOrder follows the same truncation as queue; a value outside int range does not
			// fit this cast.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sortOrder = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index sortOrder on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem.UIEffect obj = (UISystem.UIEffect)o;
			// Only a boolean is accepted; the field is left unchanged when the check raises an
			// error.
			bool val = LuaDLL.luaL_checkboolean(L, 2);
			obj.visible = val;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index visible on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UISystem_UIEffect_UIEffectCallBack(IntPtr L)
	{
		try
		{
			// The count is read first because it decides whether a self table follows.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, so a call with no arguments fails here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// One argument yields an unbound delegate that calls the function directly.
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UISystem.UIEffect.UIEffectCallBack), func);
				ToLua.Push(L, arg0);
			}
			else
			{
				// Any other count treats slot 2 as the self table the function is bound to; slots
				// beyond 2 are never read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateFactory.CreateDelegate(typeof(UISystem.UIEffect.UIEffectCallBack), func, self);
				ToLua.Push(L, arg0);
			}

			// Both branches push exactly one delegate, so one result is reported.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
