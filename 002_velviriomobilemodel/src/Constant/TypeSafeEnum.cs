/*
 * Base for the enum-like classes: each constructed instance stores itself in a static Dictionary
 * keyed by id, and lookups, conversions and List all read that Dictionary.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public class TypeSafeEnum<T>
    {
        protected TypeSafeEnum(int id, string text)
        {
            Id = id;
            Text = text;
            // A repeated id silently replaces the earlier entry.
            Dictionary[id] = this;

        }
        public int Id { get; }
        public string Text { get; }


        /// <summary>
        /// Each closed type such as TypeSafeEnum&lt;Monat&gt; gets its own Dictionary, so ids need
        /// only be unique within one subclass.
        /// </summary>
        static protected readonly Dictionary<int, TypeSafeEnum<T>> Dictionary = new Dictionary<int, TypeSafeEnum<T>>();

        private static IEnumerable<T> _list;

        /// <summary>
        /// Caches the deferred Cast query, not a snapshot, so instances registered later still
        /// appear when it is enumerated.
        /// </summary>
        public static IEnumerable<T> List => _list ?? (_list = Dictionary.Values.Cast<T>());


        public static TypeSafeEnum<T> GetById(int value)
        {
            return Dictionary[value];
        }

        public static implicit operator int(TypeSafeEnum<T> value)
        {
            return value.Id;
        }

        public static implicit operator TypeSafeEnum<T>(int value)
        {
            return Dictionary[value];

        }


    }
}
