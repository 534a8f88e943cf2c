/*
 * Read-only view over a GFBOutput that renames its fields for display, such as ESt as
 * EStOhneGewinnfreibetrag and Ersparnis as EStErsparnisGfb, and returns 0 for every value when the
 * DTO is null.
 */
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class GewinnFreibetragOutputModel : IGewinnFreibetragOutputModel
    {
        private GFBOutput OutputDto { get; }

        public GewinnFreibetragOutputModel(GFBOutput dto)
        {
            OutputDto = dto;
        }

        public decimal GfbInvest => OutputDto?.GFBInvest ?? 0;

        public decimal MaxInvest => OutputDto?.MaxInvest ?? 0;

        public decimal Gfb => OutputDto?.GFB ?? 0;

        public decimal GfbMax => OutputDto?.GFBMax ?? 0;

        public decimal EStOhneGewinnfreibetrag => OutputDto?.ESt ?? 0;

        public decimal EStNachGewinnfreibetrag => OutputDto?.EStNachGFB ?? 0;

        public decimal EStErsparnisGfb => OutputDto?.Ersparnis ?? 0;

        public decimal EStErsparnisInvestitionen => OutputDto?.ErsparnisInvest ?? 0;
    }
}
