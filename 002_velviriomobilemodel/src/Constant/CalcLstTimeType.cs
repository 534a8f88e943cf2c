/*
 * Two-valued TypeSafeEnum for the table period, monthly with id 3 and daily with id 5; its
 * registry is separate from CalcTimeType's, so id 3 there names a different instance.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class CalcLstTimeType : TypeSafeEnum<CalcLstTimeType>
    {
        public CalcLstTimeType(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(CalcLstTimeType value)
        {
            return value.Id;
        }
        public static implicit operator CalcLstTimeType(int value)
        {
            // Ids 0, 1, 2 or 4 throw KeyNotFoundException because the ids are not contiguous.
            return Dictionary[value] as CalcLstTimeType;
        }
        public override string ToString()
        {
            return Text;
        }
        public static List<CalcLstTimeType> ToList { get { return List.ToList();} }

        public static readonly CalcLstTimeType Monthly = new CalcLstTimeType(3, "Monat");

        public static readonly CalcLstTimeType Daily = new CalcLstTimeType(5, "Tag");

    }
}
