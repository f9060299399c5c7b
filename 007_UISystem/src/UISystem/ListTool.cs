using System.Collections.Generic;

namespace UISystem
{
    /// <summary>
    /// List lookups with a matcher that takes extra arguments.
    /// </summary>
    public static class ListTool
    {
        public delegate bool FindHandler<T>( T item, params object[] para );

        /// <summary>
        /// The first item in list order that the matcher accepts, or the type's default when none
        /// does or the list is null.
        /// </summary>
        public static T Find<T>( List<T> list, FindHandler<T> match, params object[] para )
        {
            if ( list == null )
            {
                return default( T );
            }
            for ( int i = 0; i < list.Count; i++ )
            {
                if ( match( list[i], para ) )
                {
                    return list[i];
                }
            }
            return default( T );
        }
    }
}
