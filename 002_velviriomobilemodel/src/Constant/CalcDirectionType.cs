/*
 * Two-valued TypeSafeEnum choosing the calculation direction, gross to net (id 0, text "Brutto")
 * or net to gross (id 1, text "Netto"); ToString yields that text.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class CalcDirectionType : TypeSafeEnum<CalcDirectionType>
    {
        public CalcDirectionType(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(CalcDirectionType value)
        {
            return value.Id;
        }
        public static implicit operator CalcDirectionType(int value)
        {
            // Ids other than 0 and 1 throw KeyNotFoundException.
            return Dictionary[value] as CalcDirectionType;
        }
        public override string ToString()
        {
            return Text;
        }
        /// <summary>
        /// Returns a fresh list on each call.
        /// </summary>
        public static List<CalcDirectionType> ToList { get { return List.ToList();} }
        public static readonly CalcDirectionType GrossToNet = new CalcDirectionType(0, "Brutto");

        public static readonly CalcDirectionType NetToGross = new CalcDirectionType(1, "Netto");
    }
}
