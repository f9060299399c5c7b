/*
 * Animates an object's x toward a goal while it makes a row of sine-arc hops in y, in local or
 * world space. Each public overload hands its settings to setJump, which starts play with the
 * longer of the move time and the total hop time. begin reads the start position and the x to
 * reach, and apply rebuilds the position from that start for each progress value, so z never
 * changes and y comes back to its start between hops.
 */
using System;
using UnityEngine;

namespace TweenUtil
{
    /// <summary>
    /// Moves an object along x while it hops: x goes over duration seconds, and the object makes
    /// jumpCount hops of jumpHeight, each jumpTime seconds long, from the start. The tween lasts the
    /// longer of the two.
    /// </summary>
    public class AtweenJump : Atween
    {
        private Transform m_target;
        private bool m_worldPos;
        private float m_x;
        private float m_jumpTime;
        private float m_jumpHeight;
        private float m_moveTime;
        private int m_jumpCount;
        private Vector3 m_start;
        /// <summary>
        /// Despite its name, this is the x to reach, not the start: the given world x, or the start
        /// x plus the offset.
        /// </summary>
        private float m_startX;

        public AtweenJump()
        {
        }

        /// <summary>
        /// Moves obj offset along its local x.
        /// </summary>
        public AtweenJump jump( UISystem.DisplayObject obj, float offset, float jumpTime, float jumpHeight, float duration, int jumpCount, int loopCount, float delayTime, object target )
        {
            return setJump( obj.gameObject, false, offset, jumpTime, jumpHeight, duration, jumpCount, loopCount, delayTime, target );
        }

        public AtweenJump jump( GameObject obj, float offset, float jumpTime, float jumpHeight, float duration, int jumpCount, DG.Tweening.Ease ease, float delayTime, object target )
        {
            return setJump( obj, false, offset, jumpTime, jumpHeight, duration, jumpCount, 1, delayTime, target );
        }

        /// <summary>
        /// Moves obj to world x jumpTargetX.
        /// </summary>
        public AtweenJump jumpWorldPos( UISystem.DisplayObject obj, float jumpTargetX, float jumpTime, float jumpHeight, float duration, int jumpCount, int loopCount, float delayTime, object target )
        {
            return setJump( obj.gameObject, true, jumpTargetX, jumpTime, jumpHeight, duration, jumpCount, loopCount, delayTime, target );
        }

        public AtweenJump jumpWorldPos( GameObject obj, float jumpTargetX, float jumpTime, float jumpHeight, float duration, int jumpCount, DG.Tweening.Ease ease, float delayTime, object target )
        {
            return setJump( obj, true, jumpTargetX, jumpTime, jumpHeight, duration, jumpCount, 1, delayTime, target );
        }

        private AtweenJump setJump( GameObject obj, bool worldPos, float x, float jumpTime, float jumpHeight, float duration, int jumpCount, int loopCount, float delayTime, object target )
        {
            m_target = obj.transform;
            m_worldPos = worldPos;
            m_x = x;
            m_jumpTime = jumpTime;
            m_jumpHeight = jumpHeight;
            m_moveTime = duration;
            m_jumpCount = jumpCount;
            // Example: duration 1, jumpTime 0.4 and jumpCount 3 give a tween of max(1, 1.2) = 1.2
            // seconds.
            play( Math.Max( duration, jumpTime * jumpCount ), delayTime, loopCount, target );
            return this;
        }

        protected override void begin()
        {
            m_start = m_worldPos ? m_target.position : m_target.localPosition;
            m_startX = m_worldPos ? m_x : m_start.x + m_x;
        }

        protected override void apply( float progress )
        {
            if ( m_target == null )
            {
                return;
            }
            // t is progress scaled by m_during, and is compared below with the move and hop times.
            float t = progress * m_during;
            Vector3 pos = m_start;
            // x moves linearly and stops at the goal once t passes m_moveTime; a move time of zero
            // or less puts it at the goal at once. Example: start x 10, goal 30, move time 2 and t
            // 1 give x = 20.
            pos.x = m_start.x + ( m_startX - m_start.x ) * ( m_moveTime > 0 ? Math.Min( t / m_moveTime, 1 ) : 1 );
            if ( m_jumpTime > 0 && t < m_jumpTime * m_jumpCount )
            {
                // Each hop is half a sine wave over jumpTime: with jumpTime 0.5, t 0.25 gives
                // sin(π/2) = 1, the full height, and t 0.5 starts the next hop from zero. After
                // jumpCount hops, y stays at the start.
                pos.y += m_jumpHeight * (float)Math.Sin( Math.PI * ( t % m_jumpTime ) / m_jumpTime );
            }
            if ( m_worldPos )
            {
                m_target.position = pos;
            }
            else
            {
                m_target.localPosition = pos;
            }
        }
    }
}
