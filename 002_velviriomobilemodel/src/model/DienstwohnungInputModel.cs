/*
 * Form state for the Dienstwohnung calculation; GetInput copies every field one-to-one into a new
 * DienstWohnInput, casting Bundesland to int for BundeslandId. The constructor sets only
 * Bundesland to W, so all flags start false and all amounts start at 0.
 */
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class DienstwohnungInputModel : IDienstwohnungInputModel
    {
        public DienstwohnungInputModel()
        {
            Bundesland = Bundesland.W;
        }

        /// <summary>
        /// Sent as "flaeche" once copied into DienstWohnInput.
        /// </summary>
        public decimal Quadratmeter { get; set; }
        public Bundesland Bundesland { get; set; }

        public bool IstHausbesorger { get; set; }
        public bool IstNormwohnung { get; set; }

        public bool IstHeizkostenDG { get; set; }

        public bool IstImSinneDG { get; set; }

        public bool IstMietwohnung { get; set; }

        public bool IstBetriebskostenDN { get; set; }

        public bool IstMax12Monate { get; set; }

        public decimal Heizkosten { get; set; }

        public decimal HeizkostenDN { get; set; }

        public decimal BetriebskostenDN { get; set; }

        public decimal Mietzins { get; set; }
        public decimal Miete { get; set; }

        /// <summary>
        /// Builds a fresh request on each call with no clamping or validation, so negative areas or
        /// costs pass through unchanged.
        /// </summary>
        public DienstWohnInput GetInput()
        {
            return new DienstWohnInput
            {
                Quadratmeter = Quadratmeter,
                IstHausbesorger = IstHausbesorger,
                BundeslandId = (int) Bundesland,
                IstNormwohnung = IstNormwohnung,
                IstHeizkostenDG = IstHeizkostenDG,
                IstImSinneDG = IstImSinneDG,
                IstMietwohnung = IstMietwohnung,
                IstBetriebskostenDN = IstBetriebskostenDN,
                IstMax12Monate = IstMax12Monate, 
                Heizkosten = Heizkosten,
                HeizkostenDN = HeizkostenDN,
                BetriebskostenDN = BetriebskostenDN,
                Mietzins = Mietzins,
                Miete = Miete
            };
        }
    }
}
