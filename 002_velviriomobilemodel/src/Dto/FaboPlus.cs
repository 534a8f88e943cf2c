/*
 * Child counts split at age 18, serialized under kinderUnder18 and kinderOver18.
 */
using Newtonsoft.Json;

namespace velvirio.mobile.model.Dto
{
    public class FaboPlus
    {
        [JsonProperty("kinderUnder18")]
        public int CountKinderUnter18 { get; set; }

        [JsonProperty("kinderOver18")]
        public int CountKinderOver18 { get; set; }
    }
}
