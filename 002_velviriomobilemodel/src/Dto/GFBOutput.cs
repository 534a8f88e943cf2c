/*
 * Result DTO of nine decimals: the GFB amounts and maximums, the two ESt figures and the two
 * savings values, none with renamed keys.
 */
namespace velvirio.mobile.model.Dto
{
    public class GFBOutput
    {
        public decimal GFBMax { get; set; }

        public decimal GrundGFB { get; set; }

        public decimal GFB { get; set; }

        public decimal MaxInvest { get; set; }

        public decimal GFBInvest { get; set; }

        public decimal ESt { get; set; }

        public decimal EStNachGFB { get; set; }

        public decimal Ersparnis { get; set; }

        public decimal ErsparnisInvest { get; set; }
    }
}
