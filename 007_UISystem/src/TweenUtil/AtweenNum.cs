using System;

namespace TweenUtil
{
    /// <summary>
    /// A number going from one value to another, for scripts to read each frame (a counting label):
    /// floatNum, and intNum (rounded when integerNum, else cut).
    /// </summary>
    public class AtweenNum : Atween
    {
        public float floatNum;
        public int intNum;

        private float m_from;
        private float m_to;
        private bool m_integer;

        public AtweenNum()
        {
        }

        public AtweenNum to( float from, float to, float during, bool integerNum, int loopCount, float delayTime, object target )
        {
            m_from = from;
            m_to = to;
            m_integer = integerNum;
            apply( 0 );
            play( during, delayTime, loopCount, target );
            return this;
        }

        public AtweenNum to( float from, float to, float during, bool integerNum, DG.Tweening.Ease ease, float delayTime, object target )
        {
            return this.to( from, to, during, integerNum, 1, delayTime, target );
        }

        protected override void apply( float progress )
        {
            floatNum = m_from + ( m_to - m_from ) * progress;
            intNum = m_integer ? (int)Math.Round( floatNum ) : (int)floatNum;
        }
    }
}
