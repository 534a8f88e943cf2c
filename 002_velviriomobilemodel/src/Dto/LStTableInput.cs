/*
 * Request DTO whose renamed properties go out under short lower-case keys such as bemessung,
 * kinder and zeitraum.
 */
using Newtonsoft.Json;

namespace velvirio.mobile.model.Dto
{
    public class LStTableInput
    {
        public LStTableInput()
        {
            // PendlerInfo starts non-null so callers can set its members directly; FaboPlus is not
            // created here and stays null until assigned.
            PendlerInfo = new CommuterParam();
        }

        public int Jahr { get; set; }

        [JsonProperty("bemessung")]
        public decimal BemessungsGrundlage { get; set; }

        [JsonProperty("kinder")]
        public int AnzahlKinder { get; set; }

        [JsonProperty("pensionist")]
        public bool IstPensionist { get; set; }

        [JsonProperty("freibetrag")]
        public decimal LStFreibetrag { get; set; }

        public CommuterParam PendlerInfo { get; set; }

        [JsonProperty("zeitraum")]
        public int ZeitraumId { get; set; }

        public bool Teilung { get; set; }

        public FaboPlus FaboPlus { get; set; }
    }
}
