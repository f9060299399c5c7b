using UnityEngine;
using Client;

/// <summary>
/// The battle level in play: its scene data (levelData, set when the level is loaded), where each
/// node's build stands. A level node's build is the node's event box (m_nodeBox[nodeId]).
/// </summary>
public class LevelManager
{
	private static LevelManager s_Inst;

	public SceneLevelData levelData;

	public static LevelManager Instance()
	{
		if (s_Inst == null)
		{
			s_Inst = new LevelManager();
		}
		return s_Inst;
	}

	public BuildPosition byNodeIdBuildPosition(int nodeId)
	{
		return new BuildPosition(levelData.m_nodeBox[nodeId].m_Position);
	}

	/// <summary>
	/// Where the build of a level node stands, in world space.
	/// </summary>
	public class BuildPosition
	{
		public Vector3 m_worldPos;

		public BuildPosition(Vector3 worldPos)
		{
			m_worldPos = worldPos;
		}
	}
}
