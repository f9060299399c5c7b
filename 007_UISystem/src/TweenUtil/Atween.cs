using System;

namespace TweenUtil
{
    /// <summary>
    /// Base of the UI's tweens. A tween plays from the frame it is started: it waits its delay, then
    /// runs its length once per loop (loopCount -1: for ever, 0 or 1: once), going back to its start
    /// values at each loop. The stand-in's eases are all linear. A tween started with a display object
    /// as target is bound to it, and that object's release kills it.
    /// </summary>
    public abstract class Atween
    {
        public UISystem.DisplayObject displayObject;

        protected float m_during;
        protected float m_delay;
        protected int m_loops = 1;
        private float m_time;
        private bool m_started;
        private bool m_killed;

        /// <summary>
        /// Seconds from start to end, delay included; a tween that loops for ever counts one loop.
        /// </summary>
        public virtual float duration
        {
            get { return m_delay + m_during * Math.Max( m_loops, 1 ); }
        }

        /// <summary>
        /// Starts the tween on its own (a list it is added to takes it over).
        /// </summary>
        protected void play( float during, float delayTime, int loopCount, object target )
        {
            m_during = during;
            m_delay = delayTime;
            m_loops = loopCount;
            m_time = 0;
            m_started = false;
            m_killed = false;
            UISystem.DisplayObject owner = target as UISystem.DisplayObject;
            if ( owner != null )
            {
                owner.bindAtween( this );
            }
            AtweenRunner.Add( this );
        }

        /// <summary>
        /// Moves on by dt seconds; false once the tween has ended.
        /// </summary>
        internal bool Step( float dt )
        {
            m_time += dt;
            goTo( m_time );
            bool playing = !m_killed && ( m_loops < 0 || m_time < duration );
            if ( !playing && displayObject != null )
            {
                displayObject.removeAtweenFromList( this );
            }
            return playing;
        }

        /// <summary>
        /// Shows the tween as it is time seconds after its start.
        /// </summary>
        internal virtual void goTo( float time )
        {
            float t = time - m_delay;
            if ( t < 0 || m_killed )
            {
                return;
            }
            if ( !m_started )
            {
                m_started = true;
                begin();
            }
            float progress = 1;
            if ( m_during > 0 )
            {
                int loop = (int)Math.Floor( t / m_during );
                progress = m_loops >= 0 && loop >= Math.Max( m_loops, 1 ) ? 1 : ( t - loop * m_during ) / m_during;
            }
            apply( progress );
        }

        /// <summary>
        /// Takes the start values, when the delay is over.
        /// </summary>
        protected virtual void begin()
        {
        }

        /// <summary>
        /// Shows the tween at progress 0..1 of one loop.
        /// </summary>
        protected abstract void apply( float progress );

        public void Kill()
        {
            if ( m_killed )
            {
                return;
            }
            m_killed = true;
            AtweenRunner.Remove( this );
            if ( displayObject != null )
            {
                displayObject.removeAtweenFromList( this );
            }
        }
    }
}
