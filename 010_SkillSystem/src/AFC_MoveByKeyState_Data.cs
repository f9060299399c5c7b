/*
 * Serializable movement settings shared by both key-state move commands: speed, acceleration,
 * stop-at-zero, move-point use, automatic direction, target-point use (on by default) and Y speed.
 */
using System;
namespace SkillSystem
{
	[Serializable]
	public class AFC_MoveByKeyState_Data : AFC_Base_Data
	{
		public float speed = 0;
		public float AcceleratedSpeed = 0;
		public bool ZeroSpeedStop = false;
		public bool useMovePoint = false;
		public bool autoDir = false;
		public bool useTargetPoint = true;
		public bool useYSpeed = false;
		
		
		public AFC_MoveByKeyState_Data()
		{
		}
		
		/// <summary>
		/// Sets only speed and useMovePoint; every other field keeps its default, so useTargetPoint
		/// stays true.
		/// </summary>
		public AFC_MoveByKeyState_Data(float speed, bool useMovePoint)
		{
			this.speed = speed;
			this.useMovePoint = useMovePoint;
		}
	}
	
}
