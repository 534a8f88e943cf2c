/*
 * Result DTO with attendance days, pay components, social charges and totals, several of them read
 * from renamed keys.
 */
using Newtonsoft.Json;

namespace velvirio.mobile.model.Dto
{
    public class NKOutput
    {
        [JsonProperty("anwesenheit")]
        public decimal TageAnwesend { get; set; }

        [JsonProperty("nichtanwesenheit")]
        public decimal TageAbwesend { get; set; }

        [JsonProperty("laufendebez")]
        public decimal LaufendeBezuege { get; set; }

        public decimal SZ { get; set; }

        /// <summary>
        /// Suffixed properties drop the underscore in their key, so SZ_2 reads sz2 and
        /// DirekteKosten_2 reads direktekosten2.
        /// </summary>
        [JsonProperty("sz2")]
        public decimal SZ_2 { get; set; }

        public decimal DirekteKosten { get; set; }

        [JsonProperty("direktekosten2")]
        public decimal DirekteKosten_2 { get; set; }

        public decimal SummeSozial { get; set; }

        public decimal SummeSozialSZ { get; set; }

        public decimal Sozialabgaben { get; set; }

        public decimal Sonstige { get; set; }
        
        [JsonProperty("sonstige2")]
        public decimal Sonstige_2 { get; set; }
        
        /// <summary>
        /// Key numbering starts at 1 even though the property has no suffix: Nebenkosten maps to
        /// nebenkosten1, Nebenkosten_2 to nebenkosten2.
        /// </summary>
        [JsonProperty("nebenkosten1")]
        public decimal Nebenkosten { get; set; }
        
        [JsonProperty("nebenkosten2")]
        public decimal Nebenkosten_2 { get; set; }
        
        [JsonProperty("nebenkosten3")]
        public decimal Nebenkosten_3 { get; set; }

        public decimal Laufend { get; set; }

        public decimal Brutto { get; set; }

        public decimal Arbeitskosten { get; set; }
    }
}
