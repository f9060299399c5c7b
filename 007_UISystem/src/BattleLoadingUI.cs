/// <summary>
/// The battle's loading screen: each side's loading progress (0 to 1) is handed to the screen as
/// the target its bar moves to; the screen closes once the player's own side has loaded.
/// </summary>
public class BattleLoadingUI
{
	private bool m_closed;

	public virtual void myLoaded(float progress)
	{
		setMyTargetProgress(progress);
		if (progress >= 1f && !m_closed)
		{
			m_closed = true;
			closeUI();
		}
	}

	public virtual void enemyLoaded(float progress)
	{
		setEnemyTargetProgress(progress);
	}

	protected virtual void setMyTargetProgress(float progress)
	{
	}

	protected virtual void setEnemyTargetProgress(float progress)
	{
	}

	protected virtual void closeUI()
	{
	}
}
