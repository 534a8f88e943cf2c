/*
 * Request DTO whose AnzahlAvabKinder and GeteilterBonus go out as avabkinder and teilung, with
 * FaboPlus nesting the child counts.
 */
using Newtonsoft.Json;

namespace velvirio.mobile.model.Dto
{
    public class EStTableInput
    {
        public int Jahr { get; set; }

        public decimal Bemessung { get; set; }

        [JsonProperty("avabkinder")]
        public int AnzahlAvabKinder { get; set; }

        [JsonProperty("teilung")]
        public bool GeteilterBonus { get; set; }

        public FaboPlus FaboPlus { get; set; }
    }
}
