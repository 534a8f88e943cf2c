/*
 * Editable Nebenkosten inputs typed with TypeSafeEnum classes where NKInput holds ints or
 * WageType; GetInput produces the NKInput.
 */
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.contract
{
    public interface INebenkostenInputModel
    {
        CalcSvType SVGruppe { get; set; }

        Bundesland Bundesland { get; set; }

        /// <summary>
        /// BerechnungMitType ids 0 and 1 have the same numbers as WageType's Stundenlohn and
        /// Monatslohn.
        /// </summary>
        BerechnungMitType LohnTyp { get; set; }

        decimal ArbeitsStdWoche { get; set; }
        decimal ArbeitsTageWoche { get; set; }
        decimal Urlaubstage { get; set; }
        decimal Krankenstandtage { get; set; }
        decimal Feiertage { get; set; }
        decimal SonstigeAbwesenheitsTage { get; set; }
        decimal FreiwillSozialaufwProzent { get; set; }
        decimal Lohn { get; set; }

        NKInput GetInput();
    }
}
