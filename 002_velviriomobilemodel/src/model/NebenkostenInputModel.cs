/*
 * Form state for labor costs, seeded with defaults: employee group, Bundesland W, hourly wage
 * type, 38.5 hours over 5 days a week, 25 vacation days, 6.3 sick days, 11.2 holidays, 4.4 other
 * absence days and 8.4 percent voluntary social spending. GetInput copies these values and Lohn
 * into a new NKInput.
 */
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class NebenkostenInputModel : INebenkostenInputModel
    {
        public NebenkostenInputModel()
        {
            SVGruppe = CalcSvType.Employee;
            Bundesland = Bundesland.W;
            LohnTyp = BerechnungMitType.Stundenlohn;
            ArbeitsStdWoche = 38.50m;
            ArbeitsTageWoche = 5;
            Urlaubstage = 25;
            Krankenstandtage = 6.30m;
            Feiertage = 11.20m;
            SonstigeAbwesenheitsTage = 4.40m;
            FreiwillSozialaufwProzent = 8.40m;
        }

        public CalcSvType SVGruppe { get; set; }

        public Bundesland Bundesland { get; set; }

        public BerechnungMitType LohnTyp { get; set; }

        public decimal ArbeitsStdWoche { get; set; }

        public decimal ArbeitsTageWoche { get; set; }

        public decimal Urlaubstage { get; set; }

        public decimal Krankenstandtage { get; set; }

        public decimal Feiertage { get; set; }

        public decimal SonstigeAbwesenheitsTage { get; set; }

        public decimal FreiwillSozialaufwProzent { get; set; }

        /// <summary>
        /// Lohn gets no default in the constructor, so it is sent as 0 unless set.
        /// </summary>
        public decimal Lohn { get; set; }
        
        public NKInput GetInput()
        {
            // Bundesland and SVGruppe are cast straight to int, while LohnTyp goes through its Id
            // and is then cast to WageType. The Id values of BerechnungMitType must therefore line
            // up with WageType's numeric values for the wage type to carry over.
            return new NKInput
            {
                ArbeitsStdWoche = ArbeitsStdWoche,
                ArbeitsTageWoche = ArbeitsTageWoche,
                BundeslandId = (int) Bundesland,
                Feiertage = Feiertage,
                FreiwillSozialaufwProzent = FreiwillSozialaufwProzent,
                Krankenstandtage = Krankenstandtage,
                Lohn = Lohn,
                LohnTyp = (WageType) LohnTyp.Id,
                SonstigeAbwesenheitsTage = SonstigeAbwesenheitsTage,
                SVGruppeId = (int) SVGruppe,
                Urlaubstage = Urlaubstage
            };
        }
    }
}
