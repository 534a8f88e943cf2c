/*
 * Form state for the GFB calculation; the constructor sets Jahr to the current year, and GetInput
 * copies the six fields into a new GFBInput.
 */
using System;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
   public class GewinnFreibetragInputModel : IGewinnFreibetragInputModel
    {
        public GewinnFreibetragInputModel()
        {
            Jahr = DateTime.Now.Year;
        }

        public int Jahr { get; set; }
        public decimal BemessungsGrundlage { get; set; }
        public decimal Investitionen { get; set; }
        public decimal Gewinn { get; set; }
        public bool AVAB { get; set; }
        public int KinderAnzahl { get; set; }

        public GFBInput GetInput()
        {
            // KinderAnzahl is clamped at 0, so -1 is sent as 0; the amounts and the AVAB flag are
            // sent unchanged.
            return new GFBInput
            {
                Jahr = Jahr,
                BemessungsGrundlage = BemessungsGrundlage,
                AVAB = AVAB,
                KinderAnzahl = Math.Max(KinderAnzahl, 0),
                Gewinn = Gewinn,
                Investitionen = Investitionen
            };
        }
    }
}
