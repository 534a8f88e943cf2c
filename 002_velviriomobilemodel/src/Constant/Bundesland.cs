/*
 * Fixed set of ten region values on TypeSafeEnum, converting implicitly to and from their int id
 * and printing their text.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class Bundesland : TypeSafeEnum<Bundesland>
    {
        public Bundesland(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(Bundesland value)
        {
            return value.Id;
        }
        public static implicit operator Bundesland(int value)
        {
            // Looks the id up in the registry shared by all Bundesland instances; 9 yields Kein,
            // and 10 or a negative id throws KeyNotFoundException.
            return Dictionary[value] as Bundesland;
        }
        public override string ToString()
        {
            return Text;
        }
        /// <summary>
        /// Copies List into a new list on each call, so callers may change the result without
        /// touching the registry.
        /// </summary>
        public static List<Bundesland> ToList { get { return List.ToList();} }
        public static readonly Bundesland T = new Bundesland(0, "Tirol");
        public static readonly Bundesland Bgld = new Bundesland(1, "Burgenland");
        public static readonly Bundesland Ktn = new Bundesland(2, "Kärnten");
        public static readonly Bundesland No = new Bundesland(3, "Niederösterreich");
        public static readonly Bundesland Oo = new Bundesland(4, "Oberösterreich");
        public static readonly Bundesland Sbg = new Bundesland(5, "Salzburg");
        public static readonly Bundesland Stmk = new Bundesland(6, "Steiermark");
        public static readonly Bundesland W = new Bundesland(7, "Wien");
        public static readonly Bundesland Vbg = new Bundesland(8, "Vorarlberg");
        public static readonly Bundesland Kein = new Bundesland(9, "kein DZ");
    }
}
