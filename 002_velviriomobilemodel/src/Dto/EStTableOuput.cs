/*
 * Two decimal results, MitAVAB and OhneAVAB, with no JSON renaming.
 */
namespace velvirio.mobile.model.Dto
{
    public class EStTableOuput
    {
        public decimal MitAVAB { get; set; }

        public decimal OhneAVAB { get; set; }
    }
}
