/*
 * Declares a read-only contract of eighteen decimal values; with getters only, code that holds
 * this interface can read the results but cannot set them through it.
 */
namespace velvirio.mobile.model.contract
{
    public interface INebenkostenOutputModel
    {
        decimal AnwesenheitsEntgelt { get; }
        decimal NichtanwesenheitsEntgelt { get; }
        decimal LaufendeBezuege1 { get; }
        decimal Sonderzahlung1 { get; }
        decimal DirekteArbeitskosten1 { get; }
        decimal SummeSozialabgabenLfd { get; }
        decimal SummeSozialabgabenSz { get; }
        decimal SonstigeKosten1 { get; }
        decimal Nebenkosten1 { get; }
        /// <summary>
        /// The suffixed names are distinct properties, so implementers must supply each value for
        /// both suffixes 1 and 2 separately.
        /// </summary>
        decimal LaufendeBezuege2 { get; }
        decimal Sonderzahlung2 { get; }
        decimal DirekteArbeitskosten2 { get; }
        decimal Sozialabgaben { get; }
        decimal SonstigeKosten2 { get; }
        decimal Nebenkosten2 { get; }
        decimal Bruttostundenentgelt { get; }
        decimal Nebenkosten3 { get; }
        decimal ArbeitskostenProStunde { get; }
    }
}
