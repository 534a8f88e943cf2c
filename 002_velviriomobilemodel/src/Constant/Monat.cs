/*
 * TypeSafeEnum of the twelve months with ids 1 to 12 in calendar order and German names as text;
 * unlike the other enum classes here it is not sealed.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public class Monat : TypeSafeEnum<Monat>
    {
        public Monat(int id, string text)
            : base(id, text)
        {
        }
        public static implicit operator int(Monat value)
        {
            return value.Id;
        }
        public static implicit operator Monat(int value)
        {
            // Maps a month number to its instance, e.g. 3 gives Maerz whose ToString is "März"; 0
            // or 13 throws KeyNotFoundException.
            return Dictionary[value] as Monat;
        }
        public override string ToString()
        {
            return Text;
        }
        /// <summary>
        /// Each call builds a new list from the registry values.
        /// </summary>
        public static List<Monat> ToList { get { return List.ToList();} }
        public static readonly Monat Jan = new Monat(1, "Jänner");
        public static readonly Monat Feb = new Monat(2, "Februar");
        public static readonly Monat Maerz = new Monat(3, "März");
        public static readonly Monat April = new Monat(4, "April");
        public static readonly Monat Mai = new Monat(5, "Mai");
        public static readonly Monat Juni = new Monat(6, "Juni");
        public static readonly Monat Juli = new Monat(7, "Juli");
        public static readonly Monat August = new Monat(8, "August");
        public static readonly Monat Sept = new Monat(9, "September");
        public static readonly Monat Okt = new Monat(10, "Oktober");
        public static readonly Monat Nov = new Monat(11, "November");
        public static readonly Monat Dez = new Monat(12, "Dezember");

    }
}
