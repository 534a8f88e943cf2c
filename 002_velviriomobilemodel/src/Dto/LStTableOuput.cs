/*
 * Holds the two decimal results MitAVAB and OhneAVAB under their own names.
 */
namespace velvirio.mobile.model.Dto
{
    public class LStTableOuput
    {
        public decimal MitAVAB { get; set; }

        public decimal OhneAVAB { get; set; }
    }
}
