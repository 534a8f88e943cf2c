/*
 * Read-only view over an NKOutput that renames its fields for display and returns 0 for each when
 * the DTO is null. The properties ending in 1 read the first set of fields, and most of those
 * ending in 2 read the _2 fields. LaufendeBezuege2 reads Laufend instead, and Nebenkosten3 reads
 * Nebenkosten_3.
 */
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
    public class NebenkostenOutputModel : INebenkostenOutputModel
    {
        private NKOutput OutputDto { get; }

        public NebenkostenOutputModel(NKOutput dto)
        {
            OutputDto = dto;
        }

        /// <summary>
        /// The entgelt properties read TageAnwesend and TageAbwesend respectively.
        /// </summary>
        public decimal AnwesenheitsEntgelt => OutputDto?.TageAnwesend ?? 0;
        public decimal NichtanwesenheitsEntgelt => OutputDto?.TageAbwesend ?? 0;
        public decimal LaufendeBezuege1 => OutputDto?.LaufendeBezuege ?? 0;
        public decimal Sonderzahlung1 => OutputDto?.SZ ?? 0;
        public decimal DirekteArbeitskosten1 => OutputDto?.DirekteKosten ?? 0;
        public decimal SummeSozialabgabenLfd => OutputDto?.SummeSozial ?? 0;
        public decimal SummeSozialabgabenSz => OutputDto?.SummeSozialSZ ?? 0;
        public decimal SonstigeKosten1 => OutputDto?.Sonstige ?? 0;
        public decimal Nebenkosten1 => OutputDto?.Nebenkosten ?? 0;
        public decimal LaufendeBezuege2 => OutputDto?.Laufend ?? 0;
        public decimal Sonderzahlung2 => OutputDto?.SZ_2 ?? 0;
        public decimal DirekteArbeitskosten2 => OutputDto?.DirekteKosten_2 ?? 0;
        public decimal Sozialabgaben => OutputDto?.Sozialabgaben ?? 0;
        public decimal SonstigeKosten2 => OutputDto?.Sonstige_2 ?? 0;
        public decimal Nebenkosten2 => OutputDto?.Nebenkosten_2 ?? 0;
        /// <summary>
        /// Bruttostundenentgelt reads the DTO's Brutto field.
        /// </summary>
        public decimal Bruttostundenentgelt => OutputDto?.Brutto ?? 0;
        public decimal Nebenkosten3 => OutputDto?.Nebenkosten_3 ?? 0;
        public decimal ArbeitskostenProStunde => OutputDto?.Arbeitskosten ?? 0;
    }
}
