/*
 * Form state for the wage tax table. The constructor sets the current year, the monthly period and
 * the MoreThan11Days commuting class. GetInput builds a new LStTableInput, passing the period and
 * the commuting class as their Id values.
 */
using System;
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class LstInputModel : ILstInputModel
    {
        public LstInputModel()
        {
            Jahr = DateTime.Now.Year;
            CalcPendlerFahrten = CalcPendlerFahrten.MoreThan11Days;
            CalcLstTimeType = CalcLstTimeType.Monthly;
        }

        public int Jahr { get; set; }

        public CalcLstTimeType CalcLstTimeType { get; set; }

        public decimal BemessungsGrundlage { get; set; }

        public int AnzahlKinder { get; set; }

        public bool IstPensionist { get; set; }

        public decimal LStFreibetrag { get; set; }

        public decimal PendlerKm { get; set; }

        public bool Unzumutabar { get; set; }

        public CalcPendlerFahrten CalcPendlerFahrten { get; set; }

        public int KiUnter18 { get; set; }

        public int KiAb18 { get; set; }

        public bool Teilung { get; set; }

        public LStTableInput GetInput()
        {
            // AnzahlKinder is clamped at 0 (for example, -3 becomes 0); the FaboPlus child counts
            // are copied without clamping.
            var res = new LStTableInput
            {
                Jahr = Jahr,
                ZeitraumId = CalcLstTimeType.Id,
                BemessungsGrundlage = BemessungsGrundlage,
                AnzahlKinder = Math.Max(AnzahlKinder, 0),
                IstPensionist = IstPensionist,
                LStFreibetrag = LStFreibetrag,
                FaboPlus = new FaboPlus
                {
                    CountKinderUnter18 = KiUnter18,
                    CountKinderOver18 = KiAb18
                },
                Teilung = Teilung
            };

            // PendlerInfo is assigned only when PendlerKm is above 1; otherwise the request keeps
            // whatever PendlerInfo LStTableInput gives itself on construction.
            if (PendlerKm > 1)
            {
                // OeffiZumutbar is the inverse of Unzumutabar, so setting Unzumutabar sends false.
                res.PendlerInfo = new CommuterParam
                {
                    KmAnzahl = PendlerKm,
                    OeffiZumutbar = !Unzumutabar,
                    FahrtenanzId = CalcPendlerFahrten.Id
                };
            }
            return res;
        }
    }
}
