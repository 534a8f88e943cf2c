/*
 * Plain data-transfer classes for calculator requests and results, serialized with
 * Newtonsoft.Json. JsonProperty attributes give many properties wire names that differ from their
 * C# names, so renaming such a property leaves the JSON unchanged, but editing an attribute
 * changes it. The input models elsewhere fill the request classes in their GetInput methods, and
 * the output models read the result classes. BruttoNettoInput and CommuterParam carry defaults, so
 * a freshly constructed request already has non-null nested objects and preset ids.
 */
using Newtonsoft.Json;
using System;

namespace velvirio.mobile.model.Dto
{
    /// <summary>
    /// Version information; Summary.VersionSet holds the one shared instance.
    /// </summary>
    public class VELVIRIOVersion
    {
        public int Year { get; set; }

        public int Month { get; set; }

        public bool Notify { get; set; }
        
        public bool Highlight { get; set; }
        
        public bool Annoy { get; set; }
        
        public string Major { get; set; }
        
        public string Minor { get; set; }
    }

    public class VELVIRIOWerbung
    {
        public string Name { get; set; }

        public string Details { get; set; }

        public string ImageUrl { get; set; }
    }

    /// <summary>
    /// Request for the gross/net calculation. BruttoNettoInputModel.GetInput puts the amount into
    /// exactly one of Brutto and Netto and sets the other to null.
    /// </summary>
    public class BruttoNettoInput
    {
        /// <summary>
        /// Jahr and Monat are read from the local clock when the object is constructed, not when it
        /// is serialized.
        /// </summary>
        public int Jahr { get; set; } = DateTime.Now.Year;

        /// <summary>
        /// Sent as "bundesland"; the default 7 stays only if the caller never assigns an id.
        /// </summary>
        [JsonProperty("bundesland")]
        public int BundeslandId { get; set; } = 7;

        public int Monat { get; set; } = DateTime.Now.Month;

        [JsonProperty("zeitraum")]
        public int ZeitraumId { get; set; } = 3;

        /// <summary>
        /// Defaults to 0 rather than null, so an unfilled request asks for a gross amount of zero.
        /// </summary>
        public decimal? Brutto { get; set; } = 0.0m;

        public decimal? Netto { get; set; }

        [JsonProperty("svgruppe")]
        public int SVGruppeId { get; set; }

        public bool AVAB { get; set; }

        public int KinderAnzahl { get; set; }

        public decimal Sachbezug { get; set; }

        public bool MVK { get; set; }

        public decimal Freibetrag { get; set; }

        public bool Teilung { get; set; }

        public bool KiFreibetragBezogen { get; set; }

        /// <summary>
        /// The constructor creates both nested objects, so they are non-null unless a caller
        /// assigns null afterwards.
        /// </summary>
        public CommuterParam PendlerInfo { get; set; }

        public FamilyExtra Fambonus_Extra { get; set; }

        public BruttoNettoInput()
        {
            PendlerInfo = new CommuterParam();
            Fambonus_Extra = new FamilyExtra();
        }
    }

    public class FamilyExtra
    {
        public int KiUnter18 { get; set; }
        public int KiAb18 { get; set; }
    }

    /// <summary>
    /// Normal, SzBezug13, SzBezug14 and JahrSum each hold one set of amounts.
    /// BruttoNettoOutputModel reads through them without checking each pool for null.
    /// </summary>
    public class BruttoNettoOutputDto
    {
        public decimal Brutto { get; set; }
        
        public BNValuePool Normal { get; set; }

        public BNValuePool SzBezug13 { get; set; }

        public BNValuePool SzBezug14 { get; set; }

        public BNValuePool JahrSum { get; set; }

        public decimal Pendlerpauschale { get; set; }

        /// <summary>
        /// Serialized as "pendlereuro", the same key CommuterParam uses for FahrtenanzId, but here
        /// it holds a decimal.
        /// </summary>
        [JsonProperty("pendlereuro")]
        public decimal Pendlerfahrtenanz { get; set; }
    }

    /// <summary>
    /// Brutto is nullable, while every other amount is a plain decimal that defaults to 0.
    /// </summary>
    public class BNValuePool
    {
        public decimal? Brutto { get; set; }

        public decimal SV { get; set; }

        public decimal LSt { get; set; }

        public decimal Netto { get; set; }

        public decimal DB { get; set; }

        public decimal DZ { get; set; }

        public decimal KoSt { get; set; }

        public decimal SVDG { get; set; }

        public decimal MVK { get; set; }

        public decimal DGABG { get; set; }
    }

    public class CommuterParam
    {
        [JsonProperty("pendlerkm")]
        public decimal KmAnzahl { get; set; }

        /// <summary>
        /// Sent as "pendlereuro"; the default 3 is what a new BruttoNettoInput carries when no
        /// commuter data is set.
        /// </summary>
        [JsonProperty("pendlereuro")]
        public int FahrtenanzId { get; set; } = 3;

        /// <summary>
        /// Defaults to true; both input models set it to the negation of their own flag.
        /// </summary>
        [JsonProperty("oeffizumutbar")]
        public bool OeffiZumutbar { get; set; } = true;
    }

    /// <summary>
    /// Request for the Dienstwohnung calculation, filled one-to-one by
    /// DienstwohnungInputModel.GetInput.
    /// </summary>
    public class DienstWohnInput
    {
        [JsonProperty("bundesland")]
        public int BundeslandId { get; set; }

        [JsonProperty("flaeche")]
        public decimal Quadratmeter { get; set; }

        /// <summary>
        /// A bool that is sent under the key "kategorie".
        /// </summary>
        [JsonProperty("kategorie")]
        public bool IstHausbesorger { get; set; }

        [JsonProperty("isNormwohnung")]
        public bool IstNormwohnung { get; set; }

        [JsonProperty("isHeizkostenDg")]
        public bool IstHeizkostenDG { get; set; }

        [JsonProperty("isImSinneDesDG")]
        public bool IstImSinneDG { get; set; }

        [JsonProperty("isMietwohnung")]
        public bool IstMietwohnung { get; set; }

        [JsonProperty("isBetriebskostenDn")]
        public bool IstBetriebskostenDN { get; set; }

        [JsonProperty("ismax12")]
        public bool IstMax12Monate { get; set; }

        [JsonProperty("hkGesamt")]
        public decimal Heizkosten { get; set; }

        [JsonProperty("hkDn")]
        public decimal HeizkostenDN { get; set; }

        [JsonProperty("bk")]
        public decimal BetriebskostenDN { get; set; }

        /// <summary>
        /// Mietzins and Miete have no JsonProperty, so they serialize under their own names.
        /// </summary>
        public decimal Mietzins { get; set; }
        public decimal Miete { get; set; }
    }
}
