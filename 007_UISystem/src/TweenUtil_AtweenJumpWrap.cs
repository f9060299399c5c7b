/*
 * Exposes TweenUtil.AtweenJump to Lua through ToLua. Register declares the class with
 * TweenUtil.Atween as its base type and binds the Lua names jump, jumpWorldPos, New and __tostring
 * to the static callbacks below. Each callback reads its arguments from the Lua stack at the given
 * state pointer, picks an overload by exact argument count and CheckTypes, calls the C# method and
 * pushes the result back. It returns the number of values pushed. The RegFunction calls sit
 * between BeginClass and EndClass so they are attached to this class.
 */
using System;

public class TweenUtil_AtweenJumpWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Atween is given as the base type, so the Lua class for AtweenJump is linked to the one
		// registered for Atween.
		L.BeginClass(typeof(TweenUtil.AtweenJump), typeof(TweenUtil.Atween), null);
		L.RegFunction("jump", new LuaInterface.LuaCSFunction(TweenUtil_AtweenJumpWrap.jump));
		L.RegFunction("jumpWorldPos", new LuaInterface.LuaCSFunction(TweenUtil_AtweenJumpWrap.jumpWorldPos));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(TweenUtil_AtweenJumpWrap._CreateTweenUtil_AtweenJump));
		// __tostring goes to the shared ToLua helper, so tostring() on an instance in Lua uses it
		// rather than a wrapper of this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New(). Only a call with no arguments builds an AtweenJump and pushes it as the
	/// single return value; any other argument count raises a Lua error naming the constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateTweenUtil_AtweenJump(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TweenUtil.AtweenJump obj = new TweenUtil.AtweenJump();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TweenUtil.AtweenJump.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception from the constructor or the push is passed to toluaL_exception so
			// it is reported as a Lua error, and that call's return value becomes the callback's
			// result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs jump with two overloads. Both take exactly 10 stack values with the AtweenJump itself
	/// at index 1, as in obj:jump(...). They differ at index 2 (DisplayObject or GameObject) and at
	/// index 8 (an int loop count or a DG.Tweening.Ease). The DisplayObject/int form is tested
	/// first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int jump(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 10 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenJump), typeof(UISystem.DisplayObject), typeof(float), typeof(float), typeof(float), typeof(float), typeof(int), typeof(int), typeof(float), typeof(object)))
			{
				TweenUtil.AtweenJump atweenJump = (TweenUtil.AtweenJump)LuaInterface.ToLua.ToObject(L, 1);
				UISystem.DisplayObject obj = (UISystem.DisplayObject)LuaInterface.ToLua.ToObject(L, 2);
				float offset = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float jumpTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float jumpHeight = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				float duration = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				// The cast truncates toward zero, so a Lua value of 2.9 becomes a jump count of 2;
				// the same holds for loopCount.
				int jumpCount = (int)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				int loopCount = (int)LuaInterface.LuaDLL.lua_tonumber(L, 8);
				float delayTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 9);
				// The last parameter is typed object, so ToVarObject converts whatever Lua value
				// sits at index 10.
				object target = LuaInterface.ToLua.ToVarObject(L, 10);
				TweenUtil.AtweenJump obj2 = atweenJump.jump(obj, offset, jumpTime, jumpHeight, duration, jumpCount, loopCount, delayTime, target);
				// The AtweenJump returned by the C# call is pushed and 1 is returned, so the Lua
				// caller gets it as its only result.
				LuaInterface.ToLua.PushObject(L, obj2);
				result = 1;
			}
			else if (num == 10 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenJump), typeof(UnityEngine.GameObject), typeof(float), typeof(float), typeof(float), typeof(float), typeof(int), typeof(DG.Tweening.Ease), typeof(float), typeof(object)))
			{
				TweenUtil.AtweenJump atweenJump2 = (TweenUtil.AtweenJump)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.GameObject obj3 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 2);
				float offset2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float jumpTime2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float jumpHeight2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				float duration2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int jumpCount2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				// The Ease comes through ToObject as a boxed value and is unboxed as int before
				// the enum cast. The number arguments, by contrast, are read with lua_tonumber.
				DG.Tweening.Ease ease = (DG.Tweening.Ease)((int)LuaInterface.ToLua.ToObject(L, 8));
				float delayTime2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 9);
				object target2 = LuaInterface.ToLua.ToVarObject(L, 10);
				TweenUtil.AtweenJump obj4 = atweenJump2.jump(obj3, offset2, jumpTime2, jumpHeight2, duration2, jumpCount2, ease, delayTime2, target2);
				LuaInterface.ToLua.PushObject(L, obj4);
				result = 1;
			}
			else
			{
				// Neither overload matched, either because of a wrong count or because a type at
				// some index failed, so a Lua error naming jump is raised.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenUtil.AtweenJump.jump");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs jumpWorldPos with the same two signatures and the same dispatch order as jump. The
	/// third value is passed on as jumpTargetX instead of offset, and the result is pushed back the
	/// same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int jumpWorldPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 10 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenJump), typeof(UISystem.DisplayObject), typeof(float), typeof(float), typeof(float), typeof(float), typeof(int), typeof(int), typeof(float), typeof(object)))
			{
				TweenUtil.AtweenJump atweenJump = (TweenUtil.AtweenJump)LuaInterface.ToLua.ToObject(L, 1);
				UISystem.DisplayObject obj = (UISystem.DisplayObject)LuaInterface.ToLua.ToObject(L, 2);
				float jumpTargetX = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float jumpTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float jumpHeight = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				float duration = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int jumpCount = (int)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				int loopCount = (int)LuaInterface.LuaDLL.lua_tonumber(L, 8);
				float delayTime = (float)LuaInterface.LuaDLL.lua_tonumber(L, 9);
				object target = LuaInterface.ToLua.ToVarObject(L, 10);
				TweenUtil.AtweenJump obj2 = atweenJump.jumpWorldPos(obj, jumpTargetX, jumpTime, jumpHeight, duration, jumpCount, loopCount, delayTime, target);
				LuaInterface.ToLua.PushObject(L, obj2);
				result = 1;
			}
			else if (num == 10 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TweenUtil.AtweenJump), typeof(UnityEngine.GameObject), typeof(float), typeof(float), typeof(float), typeof(float), typeof(int), typeof(DG.Tweening.Ease), typeof(float), typeof(object)))
			{
				TweenUtil.AtweenJump atweenJump2 = (TweenUtil.AtweenJump)LuaInterface.ToLua.ToObject(L, 1);
				UnityEngine.GameObject obj3 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 2);
				float jumpTargetX2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				float jumpTime2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				float jumpHeight2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				float duration2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				int jumpCount2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				DG.Tweening.Ease ease = (DG.Tweening.Ease)((int)LuaInterface.ToLua.ToObject(L, 8));
				float delayTime2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 9);
				object target2 = LuaInterface.ToLua.ToVarObject(L, 10);
				TweenUtil.AtweenJump obj4 = atweenJump2.jumpWorldPos(obj3, jumpTargetX2, jumpTime2, jumpHeight2, duration2, jumpCount2, ease, delayTime2, target2);
				LuaInterface.ToLua.PushObject(L, obj4);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: TweenUtil.AtweenJump.jumpWorldPos");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
