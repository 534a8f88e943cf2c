/*
 * Result DTO read with Newtonsoft.Json; attributes only rename keys, and properties without one
 * use their own name.
 */
using Newtonsoft.Json;

namespace velvirio.mobile.model.Dto
{
    public class DienstWohnOutput
    {
        public decimal Richtwert { get; set; }

        /// <summary>
        /// Travels under the key qmwert.
        /// </summary>
        [JsonProperty("qmwert")]
        public decimal QuadratmeterWert { get; set; }

        public decimal Normwohnung { get; set; }

        public decimal Hausbesorger { get; set; }

        public decimal BetriebskostenDN25 { get; set; }

        public decimal BetriebskostenDN { get; set; }

        public decimal Heizkosten { get; set; }

        public decimal HeizkostenDN { get; set; }

        public decimal Miete { get; set; }

        public decimal Mietabschlag { get; set; }

        public decimal Untergrenze { get; set; }

        public decimal Obergrenze { get; set; }

        /// <summary>
        /// Numbered properties drop the underscore in their key, e.g. Vergleichswert_1 becomes
        /// vergleichswert1 and Subtotal_3 becomes subtotal3.
        /// </summary>
        [JsonProperty("vergleichswert1")]
        public decimal Vergleichswert_1 { get; set; }

        [JsonProperty("vergleichswert2")]
        public decimal Vergleichswert_2 { get; set; }

        [JsonProperty("vergleichswert3")]
        public decimal Vergleichswert_3 { get; set; }

        [JsonProperty("subtotal1")]
        public decimal Subtotal_1 { get; set; }

        [JsonProperty("subtotal2")]
        public decimal Subtotal_2 { get; set; }

        [JsonProperty("subtotal3")]
        public decimal Subtotal_3 { get; set; }

        /// <summary>
        /// Vortrag and Vortragvergleichswert carry no attribute and keep their property names as
        /// keys.
        /// </summary>
        public decimal Vortrag { get; set; }

        public decimal Vortragvergleichswert { get; set; }

        public decimal Sachbezug { get; set; }
    }
}
