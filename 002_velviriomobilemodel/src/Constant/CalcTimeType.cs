/*
 * Two-valued TypeSafeEnum for the period of an amount: Yearly with id 0 and Monthly with id 3,
 * each printing its German text.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class CalcTimeType : TypeSafeEnum<CalcTimeType>
    {
        public CalcTimeType(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(CalcTimeType value)
        {
            return value.Id;
        }
        public static implicit operator CalcTimeType(int value)
        {
            // Ids 1, 2 or any other unlisted value throw KeyNotFoundException; since Yearly is 0,
            // a defaulted int maps to Yearly.
            return Dictionary[value] as CalcTimeType;
        }
        public override string ToString()
        {
            return Text;
        }
        public static List<CalcTimeType> ToList { get { return List.ToList();} }
        public static readonly CalcTimeType Monthly = new CalcTimeType(3, "monatlich");

        public static readonly CalcTimeType Yearly = new CalcTimeType(0, "jährlich");

    }
}
