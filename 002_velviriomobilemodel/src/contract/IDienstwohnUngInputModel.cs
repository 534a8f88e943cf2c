/*
 * Editable input for the Dienstwohnung calculation: floor area, Bundesland, seven Ist flags and
 * five amounts; GetInput builds a DienstWohnInput from them.
 */
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.contract
{
    public interface IDienstwohnungInputModel
    {
        decimal Quadratmeter { get; set; }

        Bundesland Bundesland { get; set; }

        bool IstHausbesorger { get; set; }
        bool IstNormwohnung { get; set; }
        bool IstHeizkostenDG { get; set; }
        bool IstImSinneDG { get; set; }
        bool IstMietwohnung { get; set; }
        bool IstBetriebskostenDN { get; set; }
        bool IstMax12Monate { get; set; }
        /// <summary>
        /// Amounts sit beside flags of similar names, such as IstBetriebskostenDN and
        /// BetriebskostenDN.
        /// </summary>
        decimal Heizkosten { get; set; }
        decimal HeizkostenDN { get; set; }
        decimal BetriebskostenDN { get; set; }
        decimal Mietzins { get; set; }
        decimal Miete { get; set; }

        DienstWohnInput GetInput();
    }
}
