/*
 * Exposes the two LStTableOuput results, with and without AVAB, as decimals that are 0 when the
 * DTO is null.
 */
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class LstOutputModel : ILstOutputModel
    {
        private LStTableOuput OutputDto { get; }

        public LstOutputModel(LStTableOuput dto)
        {
            OutputDto = dto;
        }

        public decimal Mitavab => OutputDto?.MitAVAB ?? 0;
        public decimal Ohneavab => OutputDto?.OhneAVAB ?? 0;
    }
}
