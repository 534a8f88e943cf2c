/*
 * TypeSafeEnum of four day-count bands whose ids 0 to 3 rise with the band, though they are
 * declared in reverse order; conversion to int hands on that id.
 */
using System.Collections.Generic;
using System.Linq;

namespace velvirio.mobile.model.Constant
{
    public sealed class CalcPendlerFahrten : TypeSafeEnum<CalcPendlerFahrten>
    {
        public CalcPendlerFahrten(int id, string text) : base(id, text)
        {
        }
        public static implicit operator int(CalcPendlerFahrten value)
        {
            return value.Id;
        }
        public static implicit operator CalcPendlerFahrten(int value)
        {
            return Dictionary[value] as CalcPendlerFahrten;
        }
        public override string ToString()
        {
            return Text;
        }
        public static List<CalcPendlerFahrten> ToList { get { return List.ToList();} }
        /// <summary>
        /// Ids rise with the number of days, 0 for "1 - 3 Tage" up to 3 for "ab 11 Tage", so
        /// comparing the int values orders the bands.
        /// </summary>
        public static readonly CalcPendlerFahrten MoreThan11Days = new CalcPendlerFahrten(3, "ab 11 Tage");

        public static readonly CalcPendlerFahrten From8To10Days = new CalcPendlerFahrten(2, "8 - 10 Tage");

        public static readonly CalcPendlerFahrten From4To7Days = new CalcPendlerFahrten(1, "4 - 7 Tage");

        public static readonly CalcPendlerFahrten From1To3Days = new CalcPendlerFahrten(0, "1 - 3 Tage");
    }
}
