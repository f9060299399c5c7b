/*
 * Keeps a static list of playing tweens and steps each one by the frame time on every Update,
 * dropping a tween once its Step returns false. The runner object is made on the first Add and
 * survives scene loads.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TweenUtil
{
    /// <summary>
    /// Moves the playing tweens on each frame, from a hidden object made when the first tween starts.
    /// </summary>
    public class AtweenRunner : MonoBehaviour
    {
        private static AtweenRunner s_runner;
        private static List<Atween> s_tweens = new List<Atween>();

        internal static void Add( Atween tween )
        {
            if ( s_runner == null )
            {
                // Tweens left from a destroyed runner are dropped here.
                s_tweens.Clear();
                GameObject go = new GameObject( "AtweenRunner" );
                Object.DontDestroyOnLoad( go );
                s_runner = go.AddComponent<AtweenRunner>();
            }
            if ( !s_tweens.Contains( tween ) )
            {
                s_tweens.Add( tween );
            }
        }

        internal static void Remove( Atween tween )
        {
            s_tweens.Remove( tween );
        }

        void Update()
        {
            // A copy of the list is walked so Step may add or remove tweens; the Contains check
            // skips a tween removed earlier in this frame.
            foreach ( Atween tween in s_tweens.ToArray() )
            {
                if ( s_tweens.Contains( tween ) && !tween.Step( Time.deltaTime ) )
                {
                    s_tweens.Remove( tween );
                }
            }
        }
    }
}
