using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// The tutorial: which step runs now (curGuide) and what runs each kind of step (a C# IGuideLogic or
/// a Lua table with startLogic/endLogic, registered by the step's actType). The player's
/// noviceProcess is the last step done (0: none yet). doNextGuide starts the step after it;
/// reqEndLogic asks the server to record the running step; when it has (doEndLogic), the step ends
/// and the next one starts. After the last step, or with guideOnOff false, the tutorial is closed.
/// </summary>
public class GuideData : LuaEventListener
{
	public const string GUIDE_GUIDE_UPDATA = "GUIDE_GUIDE_UPDATA";

	public enum GuideState
	{
		None = 0,
		Doing,
		Complete,
	}

	public bool summonStopAI;
	public bool stopPlayerAI;
	public bool guideOnOff = true;
	public bool isCloseGuide;
	public List<GameObject> wallList = new List<GameObject>();
	public string guidePlayerAiName = string.Empty;

	public GuideItemData curGuide;

	private Dictionary<int, IGuideLogic> m_logics = new Dictionary<int, IGuideLogic>();
	private Dictionary<int, LuaTable> m_luaLogics = new Dictionary<int, LuaTable>();

	public GuideData()
	{
	}

	public bool isGuideDoing {
		get { return curGuide != null && curGuide.guideState == GuideState.Doing; }
	}

	public void RegisterLuaLogic(int actType, LuaTable logic)
	{
		m_luaLogics[actType] = logic;
	}

	public void RegisterLogic(int actType, IGuideLogic logic)
	{
		m_logics[actType] = logic;
	}

	/// <summary>
	/// The running step is sent with GuideSender.reqEndGuide; the server's answer (GuideCmd) calls
	/// doEndLogic.
	/// </summary>
	public void reqEndLogic()
	{
		if (!isGuideDoing) {
			return;
		}
		GuideSender.reqEndGuide(curGuide.guideID);
	}

	public void doEndLogic()
	{
		if (curGuide == null) {
			return;
		}
		curGuide.guideState = GuideState.Complete;
		ClientData.userData.userInfoData.noviceProcess = curGuide.guideID;
		runLogic(curGuide, "endLogic");
		doNextGuide();
	}

	public void doNextGuide()
	{
		int nextId;
		if (curGuide != null) {
			nextId = curGuide.nextGuide;
		} else {
			nextId = stepAfter(ClientData.userData.userInfoData.noviceProcess);
		}
		if (!guideOnOff || !CfgData.guide.ContainsKey(nextId)) {
			curGuide = null;
			isCloseGuide = true;
			dispatchEventWith(GUIDE_GUIDE_UPDATA);
			return;
		}
		curGuide = new GuideItemData();
		curGuide.refreshData(nextId);
		curGuide.guideState = GuideState.Doing;
		runLogic(curGuide, "startLogic");
		dispatchEventWith(GUIDE_GUIDE_UPDATA, curGuide);
	}

	/// <summary>
	/// The first step is the lowest GuideID; 0 means there is none.
	/// </summary>
	private static int stepAfter(int done)
	{
		if (done != 0) {
			return CfgData.guide.ContainsKey(done) ? CfgData.guide[done].NextGudie : 0;
		}
		int first = 0;
		foreach (int id in CfgData.guide.Keys) {
			if (first == 0 || id < first) {
				first = id;
			}
		}
		return first;
	}

	private void runLogic(GuideItemData item, string name)
	{
		IGuideLogic logic;
		if (m_logics.TryGetValue(item.actType, out logic)) {
			if (name == "startLogic") {
				logic.startLogic(item);
			} else {
				logic.endLogic(item);
			}
		}
		LuaTable luaLogic;
		if (m_luaLogics.TryGetValue(item.actType, out luaLogic)) {
			LuaFunction func = luaLogic[name] as LuaFunction;
			if (func != null) {
				func.Call(luaLogic, item);
			}
		}
	}

	public override void release()
	{
		curGuide = null;
		m_logics.Clear();
		m_luaLogics.Clear();
		wallList.Clear();
		base.release();
	}
}
