/*
 * Set of calculation dates on TypeSafeEnum whose id encodes the date: four digits for a year taken
 * from January, six digits for year and month otherwise, with Text showing the same date as
 * year.month.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class CalcDate : TypeSafeEnum<CalcDate>
    {
        public CalcDate(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(CalcDate value)
        {
            return value.Id;
        }
        public static implicit operator CalcDate(int value)
        {
            // Only the twelve declared ids resolve: 201807 gives Date201807 with text "2018.07",
            // while 2018 throws KeyNotFoundException because that year exists only as 201801 and
            // 201807.
            return Dictionary[value] as CalcDate;
        }
        public override string ToString()
        {
            return Text;
        }
        public static List<CalcDate> ToList { get { return List.ToList();} }

        public static readonly CalcDate Date2020 = new CalcDate(2020, "2020.01");

        public static readonly CalcDate Date2019 = new CalcDate(2019, "2019.01");

        /// <summary>
        /// 2018 and 2014 each have a January and a July entry, both with six-digit ids, instead of
        /// one four-digit id.
        /// </summary>
        public static readonly CalcDate Date201807 = new CalcDate(201807, "2018.07");

        public static readonly CalcDate Date201801 = new CalcDate(201801, "2018.01");

        public static readonly CalcDate Date2017 = new CalcDate(2017, "2017.01");

        public static readonly CalcDate Date2016 = new CalcDate(2016, "2016.01");

        public static readonly CalcDate Date2015 = new CalcDate(2015, "2015.01");

        public static readonly CalcDate Date201407 = new CalcDate(201407, "2014.07");

        public static readonly CalcDate Date201401 = new CalcDate(201401, "2014.01");

        public static readonly CalcDate Date2013 = new CalcDate(2013, "2013.01");

        public static readonly CalcDate Date2012 = new CalcDate(2012, "2012.01");

        public static readonly CalcDate Date2011 = new CalcDate(2011, "2011.01");

    }
}
