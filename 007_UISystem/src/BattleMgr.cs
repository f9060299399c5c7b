/// <summary>
/// The battle in progress: its data (Data), whose events tell the battle screens what changed.
/// </summary>
public class BattleMgr
{
	private static BattleMgr s_Inst;
	private BattleData m_data = new BattleData();

	public static BattleMgr Instance
	{
		get
		{
			if (s_Inst == null)
			{
				s_Inst = new BattleMgr();
			}
			return s_Inst;
		}
	}

	public BattleData Data
	{
		get { return m_data; }
	}
}
