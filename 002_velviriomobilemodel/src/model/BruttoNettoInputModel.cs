/*
 * Editable form state for the gross/net calculator, which GetInput turns into a BruttoNettoInput
 * request. The constructor sets the current year and month, the monthly period, the employee
 * group, the MoreThan11Days commuting class, gross-to-net direction, Bundesland W and the pension
 * fund flag. GetInput copies the fields across and passes the constant types as their Id values.
 */
using System;
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
   public class BruttoNettoInputModel : IBruttoNettoInputModel
    {
        public BruttoNettoInputModel()
        {
            Jahr = DateTime.Now.Year;
            Monat = DateTime.Now.Month;
            CalcTimeType = CalcTimeType.Monthly;
            CalcSvType = CalcSvType.Employee;
            CalcPendlerFahrten = CalcPendlerFahrten.MoreThan11Days;
            CalcDirection = CalcDirectionType.GrossToNet;
            Bundesland = Bundesland.W;
            Mitarbeitervorsorgekasse = true;
        }

        public Bundesland Bundesland { get; set; }
        public bool Mitarbeitervorsorgekasse { get; set; }
        public int Jahr { get; set; }
        public int Monat { get; set; }
        public CalcTimeType CalcTimeType { get; set; }
        public CalcDirectionType CalcDirection { get; set; }
        public decimal Bezug { get; set; }
        public CalcSvType CalcSvType { get; set; }
        public bool Alleinverdienerabsetzbetrag { get; set; }
        public int AvabKinder { get; set; }
        public decimal Pendlerkm { get; set; }
        public bool Pendlergross { get; set; }
        public CalcPendlerFahrten CalcPendlerFahrten { get; set; }
        public decimal Sachbezug { get; set; }
        public decimal Freibetrag { get; set; }
        public int AnzahlKinderUnder18 { get; set; }
        public int AnzahlKinderOver18 { get; set; }
        public bool GeteilterBonus { get; set; }

        /// <summary>
        /// Builds a new request on every call without changing the model, so later edits do not
        /// affect a request already built.
        /// </summary>
        public BruttoNettoInput GetInput()
        {
            // A negative AvabKinder is clamped to 0 (for example, -2 becomes 0). The two
            // family-extra child counts are passed through without clamping.
            var res = new BruttoNettoInput
            {
                Jahr = Jahr,
                Monat = Monat,
                SVGruppeId = CalcSvType.Id,
                ZeitraumId = CalcTimeType.Id,
                AVAB = Alleinverdienerabsetzbetrag,
                KinderAnzahl = Math.Max(AvabKinder, 0),
                Sachbezug = Sachbezug,
                MVK = Mitarbeitervorsorgekasse,
                Freibetrag = Freibetrag,
                Fambonus_Extra = new FamilyExtra
                {
                    KiUnter18 = AnzahlKinderUnder18,
                    KiAb18 = AnzahlKinderOver18
                },
                Teilung = GeteilterBonus,
                BundeslandId = Bundesland.Id
            };

            // Commuter data is set only when Pendlerkm is above 1. For 1 or less, including 0.5 or
            // a negative value, PendlerInfo keeps the default CommuterParam from the
            // BruttoNettoInput constructor, with KmAnzahl 0 and FahrtenanzId 3.
            if (Pendlerkm > 1)
            {
                // OeffiZumutbar is the inverse of Pendlergross, so Pendlergross true sends false.
                res.PendlerInfo = new CommuterParam
                {
                    KmAnzahl = Pendlerkm,
                    OeffiZumutbar = !Pendlergross,
                    FahrtenanzId = CalcPendlerFahrten.Id
                };
            }

            // Bezug goes into exactly one of Brutto and Netto, and the other is set to null, which
            // overrides Brutto's default of 0. For example, Bezug 3000 with any direction other
            // than GrossToNet gives Brutto null and Netto 3000.
            if (CalcDirection == CalcDirectionType.GrossToNet)
            {
                res.Brutto = Bezug;
                res.Netto = null;
            }
            else
            {
                res.Brutto = null;
                res.Netto = Bezug;
            }

            return res;
        }
    }
}
