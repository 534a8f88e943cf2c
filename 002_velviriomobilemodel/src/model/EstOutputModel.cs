/*
 * Wraps an EStTableOuput and exposes its two results, with and without AVAB, each returning 0 when
 * the DTO is null.
 */
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class EstOutputModel : IEstOutputModel
    {
        private EStTableOuput OutputDto { get; }

        public EstOutputModel(EStTableOuput dto)
        {
            OutputDto = dto;
        }

        public decimal Mitavab => OutputDto?.MitAVAB ?? 0;

        public decimal Ohneavab => OutputDto?.OhneAVAB ?? 0;
    }
}
