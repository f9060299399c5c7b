/// <summary>
/// Exposes GoodsItemData_Card to Lua as a class that inherits from GoodsItemData, with a
/// constructor, a changeData method, a string conversion and a set of read-only properties.
/// Register binds each name to a static callback. Each callback reads its arguments from the Lua
/// stack, calls into the C# object and pushes any result. It returns how many values it pushed. C#
/// exceptions are caught inside every callback and turned into Lua errors with toluaL_exception.
/// </summary>
public class GoodsItemData_CardWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing GoodsItemData as the base type lets Lua reach the members registered for the
		// base class through this class. Every registration up to EndClass belongs to this class,
		// so new bindings must go between the two calls.
		L.BeginClass(typeof(GoodsItemData_Card), typeof(GoodsItemData));
		// From Lua this is a method call, obj:changeData(msg), so the object itself arrives as
		// argument 1.
		L.RegFunction("changeData", new LuaInterface.LuaCSFunction(changeData));
		// Lua's New(msg) is routed to _CreateGoodsItemData_Card, which is the only way the Lua
		// side builds an instance here.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGoodsItemData_Card));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each property gets a getter and a null setter, so these fields can be read from Lua but
		// no setter is registered for them.
		L.RegVar("cardData", new LuaInterface.LuaCSFunction(get_cardData), null);
		L.RegVar("shopIndex", new LuaInterface.LuaCSFunction(get_shopIndex), null);
		L.RegVar("goodsId", new LuaInterface.LuaCSFunction(get_goodsId), null);
		L.RegVar("goodsType", new LuaInterface.LuaCSFunction(get_goodsType), null);
		L.RegVar("cost", new LuaInterface.LuaCSFunction(get_cost), null);
		L.RegVar("isTestGoods", new LuaInterface.LuaCSFunction(get_isTestGoods), null);
		L.RegVar("costType", new LuaInterface.LuaCSFunction(get_costType), null);
		L.RegVar("maxStock", new LuaInterface.LuaCSFunction(get_maxStock), null);
		L.RegVar("goodsNum", new LuaInterface.LuaCSFunction(get_goodsNum), null);
		L.RegVar("arenaLv", new LuaInterface.LuaCSFunction(get_arenaLv), null);
		L.RegVar("goodsName", new LuaInterface.LuaCSFunction(get_goodsName), null);
		L.RegVar("goodsParameter", new LuaInterface.LuaCSFunction(get_goodsParameter), null);
		L.RegVar("isArenaLvCanBuy", new LuaInterface.LuaCSFunction(get_isArenaLvCanBuy), null);
		L.RegVar("isCostCanBuy", new LuaInterface.LuaCSFunction(get_isCostCanBuy), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGoodsItemData_Card(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments on the stack, which is how the
			// constructor picks an overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the one-argument form exists. New() with no arguments or New(a, b) takes the
			// else branch and raises "invalid arguments".
			if (count == 1)
			{
				// CheckObject fails the call if argument 1 is not a ShopCardMsg, so the
				// constructor never sees a value of the wrong type.
				com.star.light.proto.player.ShopCardMsg arg0 = (com.star.light.proto.player.ShopCardMsg)LuaInterface.ToLua.CheckObject(L, 1, typeof(com.star.light.proto.player.ShopCardMsg));
				GoodsItemData_Card obj = new GoodsItemData_Card(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was left on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GoodsItemData_Card.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception becomes a Lua error here, so it does not escape the callback into the
			// native Lua runtime.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int changeData(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the object at index 1 and the ShopCardMsg at
			// index 2. Any other count fails before either is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GoodsItemData_Card obj = (GoodsItemData_Card)LuaInterface.ToLua.CheckObject(L, 1, typeof(GoodsItemData_Card));
			com.star.light.proto.player.ShopCardMsg arg0 = (com.star.light.proto.player.ShopCardMsg)LuaInterface.ToLua.CheckObject(L, 2, typeof(com.star.light.proto.player.ShopCardMsg));
			obj.changeData(arg0);
			// Returning 0 means the Lua call gives back no values. The update only shows up in
			// later property reads.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cardData(System.IntPtr L)
	{
		// o is declared outside the try block so that the catch block can tell whether the
		// receiver was nil.
		object o = null;

		try
		{
			// ToObject does not check the type. If Lua passes nil, o is null and the cast on the
			// next line still succeeds. The property access then throws, and the catch block
			// reports it as indexing a nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			CardItemData ret = obj.cardData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// A null receiver gets a readable "attempt to index cardData on a nil value" message.
			// Any other failure, such as a wrong-type receiver making the cast throw, passes the
			// exception's own message through.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cardData on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shopIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			int ret = obj.shopIndex;
			// shopIndex is an int and is pushed as a plain Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index shopIndex on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_goodsId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			long ret = obj.goodsId;
			// goodsId is a long, so it is pushed with tolua_pushint64 rather than lua_pushinteger,
			// which the int getters in this class use.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index goodsId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_goodsType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			int ret = obj.goodsType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index goodsType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cost(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			string ret = obj.cost;
			// cost is a string on the C# side, so Lua receives a string, not a number.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cost on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isTestGoods(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			bool ret = obj.isTestGoods;
			// Boolean fields are pushed as Lua booleans, so Lua code can test them directly in
			// conditions.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isTestGoods on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_costType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			// costType is pushed as a plain integer, the same way as goodsType, maxStock,
			// goodsNum, arenaLv and goodsParameter.
			int ret = obj.costType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index costType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxStock(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			int ret = obj.maxStock;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index maxStock on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_goodsNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			int ret = obj.goodsNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index goodsNum on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_arenaLv(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			int ret = obj.arenaLv;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index arenaLv on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_goodsName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			string ret = obj.goodsName;
			// goodsName is pushed as a string through lua_pushstring, like cost.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index goodsName on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_goodsParameter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			int ret = obj.goodsParameter;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index goodsParameter on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isArenaLvCanBuy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			// isArenaLvCanBuy is only read here. Whatever value the object holds at the moment of
			// the call is what Lua receives.
			bool ret = obj.isArenaLvCanBuy;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isArenaLvCanBuy on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCostCanBuy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GoodsItemData_Card obj = (GoodsItemData_Card)o;
			// isCostCanBuy is read at call time like the other getters, so Lua sees the object's
			// state as of its most recent changeData call.
			bool ret = obj.isCostCanBuy;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Uses the same nil-receiver handling as every other getter, so a nil object in Lua
			// reports the property name that was accessed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isCostCanBuy on a nil value" : e.Message);
		}
	}
}
