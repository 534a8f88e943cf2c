/*
 * TypeSafeEnum of three groups with texts Angestellter, Arbeiter and ASVG-Pensionist under ids 0,
 * 1 and 16; ToString yields the text.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class CalcSvType : TypeSafeEnum<CalcSvType>
    {
        public CalcSvType(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(CalcSvType value)
        {
            return value.Id;
        }
        public static implicit operator CalcSvType(int value)
        {
            // Only 0, 1 and 16 resolve; any id from 2 to 15 throws KeyNotFoundException.
            return Dictionary[value] as CalcSvType;
        }
        public override string ToString()
        {
            return Text;
        }
        public static List<CalcSvType> ToList { get { return List.ToList();} }
        public static readonly CalcSvType Employee = new CalcSvType(0, "Angestellter");

        public static readonly CalcSvType Worker = new CalcSvType(1, "Arbeiter");

        public static readonly CalcSvType Retiree = new CalcSvType(16, "ASVG-Pensionist");
    }
}
