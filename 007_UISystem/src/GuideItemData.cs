/// <summary>
/// One tutorial step, read from its t_s_beginnerguidestep row by refreshData: the UI part it points
/// at (widgetName, partName), what the player does there (actType, actParam), and the step that
/// follows (nextGuide, 0 after the last).
/// </summary>
public class GuideItemData
{
	private t_s_beginnerguidestep m_db;

	public GuideData.GuideState guideState;

	public GuideItemData()
	{
	}

	/// <summary>
	/// Throws when the table has no such step.
	/// </summary>
	public void refreshData(int guideID)
	{
		m_db = CfgData.guide[guideID];
		guideState = GuideData.GuideState.None;
	}

	public int guideID {
		get { return m_db.GuideID; }
	}

	public int nextGuide {
		get { return m_db.NextGudie; }
	}

	public int actType {
		get { return m_db.actType; }
	}

	public string actParam {
		get { return m_db.actParam; }
	}

	public string widgetName {
		get { return m_db.WndName; }
	}

	public string partName {
		get { return m_db.UIPart; }
	}

	public string combatStats {
		get { return m_db.CombatStats; }
	}

	public int stepID {
		get { return m_db.StepID; }
	}

	public bool isBattleMsgGuide {
		get { return m_db.IsBattleGuide == 1; }
	}

	public int rewardId {
		get { return m_db.RewardId; }
	}

	public float delayTime {
		get { return m_db.DelayTime; }
	}
}
