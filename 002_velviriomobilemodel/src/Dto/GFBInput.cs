/*
 * Plain input DTO without JSON attributes, so every property is sent under its own name.
 */
namespace velvirio.mobile.model.Dto
{
    public class GFBInput
    {
        public int Jahr { get; set; }

        public decimal BemessungsGrundlage { get; set; }

        public bool AVAB { get; set; }

        public int KinderAnzahl { get; set; }

        public decimal Gewinn { get; set; }

        public decimal Investitionen { get; set; }
    }
}
