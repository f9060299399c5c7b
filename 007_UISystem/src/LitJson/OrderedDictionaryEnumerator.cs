/*
 * Adapts a generic enumerator of string-to-JsonData pairs to the non-generic IDictionaryEnumerator
 * interface, so JSON object entries can be walked as DictionaryEntry values. Every member reads or
 * advances the wrapped enumerator.
 */
using System.Collections;
using System.Collections.Generic;
namespace LitJson
{
    internal class OrderedDictionaryEnumerator : IDictionaryEnumerator, IEnumerator
    {
        IEnumerator<KeyValuePair<string, JsonData>> list_enumerator;
        public OrderedDictionaryEnumerator(IEnumerator<KeyValuePair<string, JsonData>> enumerator)
        {
            list_enumerator = enumerator;
        }
        public object Current { get { return Entry; } }
        /// <summary>
        /// Builds a new DictionaryEntry from the wrapped Current pair on each read.
        /// </summary>
        public DictionaryEntry Entry { get { KeyValuePair<string, JsonData> curr = list_enumerator.Current; return new DictionaryEntry(curr.Key, curr.Value); } }
        public object Key { get { return list_enumerator.Current.Key; } }
        public object Value { get { return list_enumerator.Current.Value; } }
        public bool MoveNext() { return list_enumerator.MoveNext(); }
        public void Reset() { list_enumerator.Reset(); }
    }
}
