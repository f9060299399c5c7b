/*
 * Holds two countdown judges: JudgeFrame counts frames by converting elapsed time with
 * GlobalData.frameRate, and JudgeTime counts seconds. Both pass while the remaining amount is
 * above zero.
 */
using UnityEngine;

namespace SkillSystem
{
	public	class JudgeFrame : Judge
	{
		float _frame = 0;
		
		public JudgeFrame (int num)
		{
			_frame = (float)num;
		}

		public override bool judge ()
		{
			bool isOver = false;
			if (this._frame <= 0.0f)
			{
				isOver = false;
		} else
				isOver = true;
			// The decrement comes after the check, so the call that crosses zero still passes:
			// with 2 frames, frameRate 30 and deltaTime 1/30, two calls pass and the third fails.
			this._frame -= Time.deltaTime * GlobalData.frameRate;
			
			return isOver;
		}
	}

    public class JudgeTime : Judge
    {
        float m_fLiftTime = 0.0f;
        public JudgeTime(float fLiftTime)
        {
            m_fLiftTime = fLiftTime;
        }

        public override bool judge()
        {
            bool isOver = false;
            if (this.m_fLiftTime <= 0.0f)
            {
                isOver = false;
            }
            else
            {
                isOver = true;
            }
            // Same order as JudgeFrame: the check uses the value from before this frame's
            // deltaTime is subtracted.
            this.m_fLiftTime -= Time.deltaTime;

            return isOver;
        }
    }
}
