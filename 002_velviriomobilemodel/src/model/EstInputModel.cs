/*
 * Form state for the income tax table; GetInput packs year, assessment base, child counts and the
 * split-bonus flag into a new EStTableInput, nesting the two age-group counts in FaboPlus. Jahr
 * starts at the current year.
 */
using System;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class EstInputModel : IEstInputModel
    {
        public EstInputModel()
        {
            Jahr = DateTime.Now.Year;
        }

        public int Jahr { get; set; }
        public decimal Bemessung { get; set; }
        public int AnzahlAvabKinder { get; set; }
        public int KiUnter18 { get; set; }
        public int KiAb18 { get; set; }
        public bool Teilung { get; set; }

        public EStTableInput GetInput()
        {
            // Only AnzahlAvabKinder is clamped at 0; KiUnter18 and KiAb18 pass through even if
            // negative.
            return new EStTableInput
            {
                Jahr = Jahr,
                Bemessung = Bemessung,
                AnzahlAvabKinder = Math.Max(AnzahlAvabKinder, 0),
                FaboPlus = new FaboPlus
                {
                    CountKinderUnter18 = KiUnter18,
                    CountKinderOver18 = KiAb18,
                },
                GeteilterBonus = Teilung
            };
        }
    }
}
