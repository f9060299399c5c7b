/*
 * Tracks one in-progress combo attempt: current step, frames since it started, and a hold counter
 * limited per frame; reset lets pooled instances be reused.
 */
namespace SkillSystem
{
    public class JudgeData
    {
        public int runFrame = 0;
        public int step = 0;
        public ComboData comboData = null;
        public int count = 0;
        public bool countReady = false;
        public JudgeData(ComboData cd)
        {
            comboData = cd;
        }

        public void reset(ComboData cd)
        {
            comboData = cd;
            countReady = false;
            count = 0;
            step = 0;
            runFrame = 0;
        }
    }
}
