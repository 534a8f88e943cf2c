/*
 * Read-only view over a BruttoNettoOutputDto that exposes each amount as a flat decimal. The
 * unsuffixed properties read Normal, the sz1 properties read SzBezug13, the sz2 properties read
 * SzBezug14 and the jahr properties read JahrSum. A null DTO gives 0 everywhere. A non-null DTO
 * with a null pool throws NullReferenceException when that pool is read, except for Bruttojahr,
 * which also guards JahrSum, so callers must supply all four pools.
 */
using velvirio.mobile.model.contract;
using velvirio.mobile.model.Dto;

namespace velvirio.mobile.model.model
{
   public class BruttoNettoOutputModel : IBruttoNettoOutputModel
    {
        /// <summary>
        /// The reference is stored as given and may be null. Nothing is copied, so later changes to
        /// the DTO's pools show through these properties.
        /// </summary>
        private BruttoNettoOutputDto OutputDto { get; }
        public BruttoNettoOutputModel(BruttoNettoOutputDto dto)
        {
            OutputDto = dto;
        }

        /// <summary>
        /// Brutto comes from the DTO's top level; the nullable Brutto inside Normal is not exposed.
        /// </summary>
        public decimal Brutto => OutputDto?.Brutto ?? 0;
        public decimal Sv => OutputDto?.Normal.SV ?? 0;
        public decimal Lst => OutputDto?.Normal.LSt ?? 0;
        public decimal Netto => OutputDto?.Normal.Netto ?? 0;
        public decimal Svdg => OutputDto?.Normal.SVDG ?? 0;
        public decimal Db => OutputDto?.Normal.DB ?? 0;
        public decimal Dz => OutputDto?.Normal.DZ ?? 0;
        public decimal Kost => OutputDto?.Normal.KoSt ?? 0;
        public decimal Mvk => OutputDto?.Normal.MVK ?? 0;
        public decimal Dgabg => OutputDto?.Normal.DGABG ?? 0;
        public decimal Svsz1 => OutputDto?.SzBezug13.SV ?? 0;
        public decimal Lstsz1 => OutputDto?.SzBezug13.LSt ?? 0;
        public decimal Nettosz1 => OutputDto?.SzBezug13.Netto ?? 0;
        public decimal Svdgsz1 => OutputDto?.SzBezug13.SVDG ?? 0;
        public decimal Dbsz1 => OutputDto?.SzBezug13.DB ?? 0;
        public decimal Dzsz1 => OutputDto?.SzBezug13.DZ ?? 0;
        public decimal Kostsz1 => OutputDto?.SzBezug13.KoSt ?? 0;
        public decimal Mvksz1 => OutputDto?.SzBezug13.MVK ?? 0;
        public decimal Dgabgsz1 => OutputDto?.SzBezug13.DGABG ?? 0;
        public decimal Svsz2 => OutputDto?.SzBezug14.SV ?? 0;
        public decimal Lstsz2 => OutputDto?.SzBezug14.LSt ?? 0;
        public decimal Nettosz2 => OutputDto?.SzBezug14.Netto ?? 0;
        public decimal Svdgsz2 => OutputDto?.SzBezug14.SVDG ?? 0;
        public decimal Dbsz2 => OutputDto?.SzBezug14.DB ?? 0;
        public decimal Dzsz2 => OutputDto?.SzBezug14.DZ ?? 0;
        public decimal Kostsz2 => OutputDto?.SzBezug14.KoSt ?? 0;
        public decimal Mvksz2 => OutputDto?.SzBezug14.MVK ?? 0;
        public decimal Dgabgsz2 => OutputDto?.SzBezug14.DGABG ?? 0;
        /// <summary>
        /// JahrSum.Brutto is nullable, so a null value there also gives 0.
        /// </summary>
        public decimal Bruttojahr => OutputDto?.JahrSum?.Brutto ?? 0;
        public decimal Svjahr => OutputDto?.JahrSum.SV ?? 0;
        public decimal Lstjahr => OutputDto?.JahrSum.LSt ?? 0;
        public decimal Nettojahr => OutputDto?.JahrSum.Netto ?? 0;
        public decimal Svdgjahr => OutputDto?.JahrSum.SVDG ?? 0;
        public decimal Dbjahr => OutputDto?.JahrSum.DB ?? 0;
        public decimal Dzjahr => OutputDto?.JahrSum.DZ ?? 0;
        public decimal Kostjahr => OutputDto?.JahrSum.KoSt ?? 0;
        public decimal Mvkjahr => OutputDto?.JahrSum.MVK ?? 0;
        public decimal Dgabgjahr => OutputDto?.JahrSum.DGABG ?? 0;
        public decimal Pendlerpauschale => OutputDto?.Pendlerpauschale ?? 0;
        /// <summary>
        /// Pendlereuro reads Pendlerfahrtenanz, the field that is serialized as "pendlereuro".
        /// </summary>
        public decimal Pendlereuro => OutputDto?.Pendlerfahrtenanz ?? 0;
    }
}
