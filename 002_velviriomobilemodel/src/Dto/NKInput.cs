/*
 * Request DTO serialized by Newtonsoft.Json with short German keys; region and group travel as raw
 * int ids and the wage basis as WageType.
 */
using velvirio.mobile.model.Constant;
using Newtonsoft.Json;

namespace velvirio.mobile.model.Dto
{
    public class NKInput

    {
        [JsonProperty("bundesland")]
        public int BundeslandId { get; set; }

        [JsonProperty("stunden")]
        public decimal ArbeitsStdWoche { get; set; }
        
        [JsonProperty("tage")]
        public decimal ArbeitsTageWoche { get; set; }
        
        [JsonProperty("urlaub")]
        public decimal Urlaubstage { get; set; }
        
        [JsonProperty("krankenstand")]
        public decimal Krankenstandtage { get; set; }
        
        public decimal Feiertage { get; set; }
        
        [JsonProperty("sonstige")]
        public decimal SonstigeAbwesenheitsTage { get; set; }
        
        [JsonProperty("sozial")]
        public decimal FreiwillSozialaufwProzent { get; set; }
        
        [JsonProperty("svsymbol")]
        public int SVGruppeId { get; set; }
        
        /// <summary>
        /// By Newtonsoft's default an enum is written as its number, so this goes out as 0 or 1,
        /// the same ids BerechnungMitType uses.
        /// </summary>
        [JsonProperty("berechnung")]
        public WageType LohnTyp { get; set; }
        
        public decimal Lohn { get; set; }
    }

    public enum WageType 
    {
        Stundenlohn = 0,

        Monatslohn = 1
    }
}
