/*
 * Plays a timeline of tweens and callbacks, each entry stored with its start time in seconds from
 * the list's start. add records each entry, stretches the list's end to cover every tween, takes
 * the tween off the runner, and starts the list on its first entry. On each step, goTo moves every
 * started tween to its local time and fires each due callback once, so the list ends when its time
 * reaches m_end. m_lastStart remembers where the last Append went, for Join to use, and prepending
 * shifts the entries, the end and that mark together.
 */
using System.Collections.Generic;
using System.Reflection;
using DG.Tweening;

namespace TweenUtil
{
    /// <summary>
    /// A timeline of tweens and callbacks. Append puts a tween or callback at the end, Join beside the
    /// last appended one, Insert at a given time, Prepend at the start (pushing the rest back). A tween
    /// added here plays as part of the list, which starts playing when its first entry is added.
    /// A callback given as (object, function name) calls that function of the object (a Lua table's
    /// function gets the table first), with target as argument.
    /// </summary>
    public class AtweenList : Atween
    {
        /// <summary>
        /// fired keeps a callback from running again on later frames, since goTo revisits every
        /// passed entry on each step.
        /// </summary>
        private class Entry
        {
            public float at;
            public Atween tween;
            public TweenCallback callback;
            public bool fired;
        }

        private List<Entry> m_entries = new List<Entry>();
        /// <summary>
        /// The list's length and the place for the next Append; only tweens and intervals extend
        /// it, not callbacks.
        /// </summary>
        private float m_end;
        private float m_lastStart;

        public AtweenList()
        {
        }

        public override float duration
        {
            get { return m_end; }
        }

        public void Append( Atween subAtween )
        {
            // Example: Append A of 1s then B of 2s puts B at 1 with m_end 3; a later Join of C of
            // 0.5s puts C at 1 and leaves m_end at 3.
            m_lastStart = m_end;
            add( m_end, subAtween, null );
        }

        public void AppendInterval( float interval )
        {
            m_end += interval;
        }

        public void AppendCallback( TweenCallback callback )
        {
            add( m_end, null, callback );
        }

        public void AppendCallback( object obj, string funcName, object target )
        {
            add( m_end, null, delegate { call( obj, funcName, target ); } );
        }

        public void Insert( float atTime, Atween subAtween )
        {
            add( atTime, subAtween, null );
        }

        public void InsertCallback( float atTime, TweenCallback callback )
        {
            add( atTime, null, callback );
        }

        public void InsertCallback( float atTime, object obj, string funcName )
        {
            add( atTime, null, delegate { call( obj, funcName, null ); } );
        }

        public void Join( Atween atween )
        {
            add( m_lastStart, atween, null );
        }

        public void Prepend( Atween subAtween )
        {
            // Example: entries at 0 and 1 with m_end 2, prepending D of 0.5s moves them to 0.5 and
            // 1.5, makes m_end 2.5 and puts D at 0.
            PrependInterval( subAtween.duration );
            add( 0, subAtween, null );
        }

        public void PrependInterval( float interval )
        {
            foreach ( Entry e in m_entries )
            {
                e.at += interval;
            }
            m_end += interval;
            m_lastStart += interval;
        }

        public void PrependCallback( TweenCallback callback )
        {
            add( 0, null, callback );
        }

        public void PrependCallback( object obj, string funcName )
        {
            add( 0, null, delegate { call( obj, funcName, null ); } );
        }

        private void add( float at, Atween tween, TweenCallback callback )
        {
            Entry e = new Entry();
            e.at = at;
            e.tween = tween;
            e.callback = callback;
            m_entries.Add( e );
            if ( tween != null )
            {
                // The list plays the tween from now on.
                AtweenRunner.Remove( tween );
                // Comparing first keeps an Insert that fits inside the current length from
                // shortening it.
                if ( at + tween.duration > m_end )
                {
                    m_end = at + tween.duration;
                }
            }
            if ( m_entries.Count == 1 )
            {
                // Base Step keeps the list playing while its time is below duration, which is
                // m_end, so entries added after this still count.
                play( 0, 0, 1, null );
            }
        }

        internal override void goTo( float time )
        {
            // Iterates a copy because a callback may add entries to the list while this loop runs.
            foreach ( Entry e in m_entries.ToArray() )
            {
                if ( time < e.at )
                {
                    continue;
                }
                if ( e.tween != null )
                {
                    // The sub-tween's own goTo handles its delay, loops and the clamp at its end.
                    e.tween.goTo( time - e.at );
                }
                else if ( !e.fired )
                {
                    e.fired = true;
                    e.callback();
                }
            }
        }

        protected override void apply( float progress )
        {
        }

        private static void call( object obj, string funcName, object target )
        {
            LuaInterface.LuaTable table = obj as LuaInterface.LuaTable;
            if ( table != null )
            {
                LuaInterface.LuaFunction func = table[funcName] as LuaInterface.LuaFunction;
                if ( func != null )
                {
                    // The table is passed first, as Lua's self.
                    func.Call( table, target );
                }
                return;
            }
            MethodInfo method = obj == null ? null : obj.GetType().GetMethod( funcName );
            if ( method != null )
            {
                // A method with one parameter gets target; any other is invoked with no arguments.
                method.Invoke( obj, method.GetParameters().Length == 1 ? new object[] { target } : null );
            }
        }
    }
}
