namespace velvirio.mobile.model.resx {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("velvirio.mobile.model.resx.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Acronym {
            get {
                return ResourceManager.GetString("Acronym", resourceCulture);
            }
        }
        
        public static string Alert {
            get {
                return ResourceManager.GetString("Alert", resourceCulture);
            }
        }
        
        public static string AlertMessageKey {
            get {
                return ResourceManager.GetString("AlertMessageKey", resourceCulture);
            }
        }
        
        public static string AnwesenheitsEntgelt {
            get {
                return ResourceManager.GetString("AnwesenheitsEntgelt", resourceCulture);
            }
        }
        
        public static string Anzahl {
            get {
                return ResourceManager.GetString("Anzahl", resourceCulture);
            }
        }
        
        public static string ArbeitskostenProStunde {
            get {
                return ResourceManager.GetString("ArbeitskostenProStunde", resourceCulture);
            }
        }
        
        public static string ArbeitsstundenWoche {
            get {
                return ResourceManager.GetString("ArbeitsstundenWoche", resourceCulture);
            }
        }
        
        public static string ArbeitstageWoche {
            get {
                return ResourceManager.GetString("ArbeitstageWoche", resourceCulture);
            }
        }
        
        public static string AvAb {
            get {
                return ResourceManager.GetString("AvAb", resourceCulture);
            }
        }
        
        public static string AvabAbbreviation {
            get {
                return ResourceManager.GetString("AvabAbbreviation", resourceCulture);
            }
        }
        
        public static string AvabFull {
            get {
                return ResourceManager.GetString("AvabFull", resourceCulture);
            }
        }
        
        public static string AvabKinder {
            get {
                return ResourceManager.GetString("AvabKinder", resourceCulture);
            }
        }
        
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string Bemessung {
            get {
                return ResourceManager.GetString("Bemessung", resourceCulture);
            }
        }
        
        public static string Berechnen {
            get {
                return ResourceManager.GetString("Berechnen", resourceCulture);
            }
        }
        
        public static string BerechnungMit {
            get {
                return ResourceManager.GetString("BerechnungMit", resourceCulture);
            }
        }
        
        public static string Betrag {
            get {
                return ResourceManager.GetString("Betrag", resourceCulture);
            }
        }
        
        public static string BetriebskostenDienstnehmer {
            get {
                return ResourceManager.GetString("BetriebskostenDienstnehmer", resourceCulture);
            }
        }
        
        public static string Bezug {
            get {
                return ResourceManager.GetString("Bezug", resourceCulture);
            }
        }
        
        public static string Bezug13 {
            get {
                return ResourceManager.GetString("Bezug13", resourceCulture);
            }
        }
        
        public static string Bezug14 {
            get {
                return ResourceManager.GetString("Bezug14", resourceCulture);
            }
        }
        
        public static string BgInvestitionen {
            get {
                return ResourceManager.GetString("BgInvestitionen", resourceCulture);
            }
        }
        
        public static string BK {
            get {
                return ResourceManager.GetString("BK", resourceCulture);
            }
        }
        
        public static string BkDienstnehmer {
            get {
                return ResourceManager.GetString("BkDienstnehmer", resourceCulture);
            }
        }
        
        public static string BkDn {
            get {
                return ResourceManager.GetString("BkDn", resourceCulture);
            }
        }
        
        public static string BMVK {
            get {
                return ResourceManager.GetString("BMVK", resourceCulture);
            }
        }
        
        public static string BMVKfull {
            get {
                return ResourceManager.GetString("BMVKfull", resourceCulture);
            }
        }
        
        public static string Bruttostundenentgelt {
            get {
                return ResourceManager.GetString("Bruttostundenentgelt", resourceCulture);
            }
        }
        
        public static string Bundesland {
            get {
                return ResourceManager.GetString("Bundesland", resourceCulture);
            }
        }
        
        public static string BundeslandDz {
            get {
                return ResourceManager.GetString("BundeslandDz", resourceCulture);
            }
        }
        
        public static string BvBeitrag {
            get {
                return ResourceManager.GetString("BvBeitrag", resourceCulture);
            }
        }
        
        public static string CompanyAtName {
            get {
                return ResourceManager.GetString("CompanyAtName", resourceCulture);
            }
        }
        
        public static string DB {
            get {
                return ResourceManager.GetString("DB", resourceCulture);
            }
        }
        
        public static string DBfull {
            get {
                return ResourceManager.GetString("DBfull", resourceCulture);
            }
        }
        
        public static string DescriptionLohnPlus {
            get {
                return ResourceManager.GetString("DescriptionLohnPlus", resourceCulture);
            }
        }
        
        public static string Dga {
            get {
                return ResourceManager.GetString("Dga", resourceCulture);
            }
        }
        
        public static string Dienstgeberabgaben {
            get {
                return ResourceManager.GetString("Dienstgeberabgaben", resourceCulture);
            }
        }
        
        public static string Dienstnehmer {
            get {
                return ResourceManager.GetString("Dienstnehmer", resourceCulture);
            }
        }
        
        public static string DirekteArbeitskosten {
            get {
                return ResourceManager.GetString("DirekteArbeitskosten", resourceCulture);
            }
        }
        
        public static string Dn {
            get {
                return ResourceManager.GetString("Dn", resourceCulture);
            }
        }
        
        public static string DZ {
            get {
                return ResourceManager.GetString("DZ", resourceCulture);
            }
        }
        
        public static string DZfull {
            get {
                return ResourceManager.GetString("DZfull", resourceCulture);
            }
        }
        
        public static string EingabeArbeitstagenProJahr {
            get {
                return ResourceManager.GetString("EingabeArbeitstagenProJahr", resourceCulture);
            }
        }
        
        public static string EStErsparnisGFB {
            get {
                return ResourceManager.GetString("EStErsparnisGFB", resourceCulture);
            }
        }
        
        public static string EStErsparnisInvestitionen {
            get {
                return ResourceManager.GetString("EStErsparnisInvestitionen", resourceCulture);
            }
        }
        
        public static string EStNachGewinnfreibetrag {
            get {
                return ResourceManager.GetString("EStNachGewinnfreibetrag", resourceCulture);
            }
        }
        
        public static string EStOhneGewinnfreibetrag {
            get {
                return ResourceManager.GetString("EStOhneGewinnfreibetrag", resourceCulture);
            }
        }
        
        public static string FaboPlus {
            get {
                return ResourceManager.GetString("FaboPlus", resourceCulture);
            }
        }
        
        public static string FaboPlusFull {
            get {
                return ResourceManager.GetString("FaboPlusFull", resourceCulture);
            }
        }
        
        public static string Feiertage {
            get {
                return ResourceManager.GetString("Feiertage", resourceCulture);
            }
        }
        
        public static string Fmietzins {
            get {
                return ResourceManager.GetString("Fmietzins", resourceCulture);
            }
        }
        
        public static string FreiSvProzent {
            get {
                return ResourceManager.GetString("FreiSvProzent", resourceCulture);
            }
        }
        
        public static string Gesamt {
            get {
                return ResourceManager.GetString("Gesamt", resourceCulture);
            }
        }
        
        public static string GeteilterBonus {
            get {
                return ResourceManager.GetString("GeteilterBonus", resourceCulture);
            }
        }
        
        public static string Gewinn {
            get {
                return ResourceManager.GetString("Gewinn", resourceCulture);
            }
        }
        
        public static string Gewinnfreibetrag {
            get {
                return ResourceManager.GetString("Gewinnfreibetrag", resourceCulture);
            }
        }
        
        public static string Hausbesorger {
            get {
                return ResourceManager.GetString("Hausbesorger", resourceCulture);
            }
        }
        
        public static string HeizkostenDg {
            get {
                return ResourceManager.GetString("HeizkostenDg", resourceCulture);
            }
        }
        
        public static string HeizkostenDn {
            get {
                return ResourceManager.GetString("HeizkostenDn", resourceCulture);
            }
        }
        
        public static string HeizkostenGesamt {
            get {
                return ResourceManager.GetString("HeizkostenGesamt", resourceCulture);
            }
        }
        
        public static string InfoBruttoNettoCalc {
            get {
                return ResourceManager.GetString("InfoBruttoNettoCalc", resourceCulture);
            }
        }
        
        public static string InfoEstCalc {
            get {
                return ResourceManager.GetString("InfoEstCalc", resourceCulture);
            }
        }
        
        public static string InfoGewinnCalc {
            get {
                return ResourceManager.GetString("InfoGewinnCalc", resourceCulture);
            }
        }
        
        public static string InfoLohnnebenkostenCalc {
            get {
                return ResourceManager.GetString("InfoLohnnebenkostenCalc", resourceCulture);
            }
        }
        
        public static string InfoLstCalc {
            get {
                return ResourceManager.GetString("InfoLstCalc", resourceCulture);
            }
        }
        
        public static string InfoSachbezugCalc {
            get {
                return ResourceManager.GetString("InfoSachbezugCalc", resourceCulture);
            }
        }
        
        public static string Investitionen {
            get {
                return ResourceManager.GetString("Investitionen", resourceCulture);
            }
        }
        
        public static string Jahr {
            get {
                return ResourceManager.GetString("Jahr", resourceCulture);
            }
        }
        
        public static string Jahreseinkommen {
            get {
                return ResourceManager.GetString("Jahreseinkommen", resourceCulture);
            }
        }
        
        public static string Jahressumme {
            get {
                return ResourceManager.GetString("Jahressumme", resourceCulture);
            }
        }
        
        public static string Kategorie {
            get {
                return ResourceManager.GetString("Kategorie", resourceCulture);
            }
        }
        
        public static string KeinLmp {
            get {
                return ResourceManager.GetString("KeinLmp", resourceCulture);
            }
        }
        
        public static string Kilometer {
            get {
                return ResourceManager.GetString("Kilometer", resourceCulture);
            }
        }
        
        public static string KinderAb18 {
            get {
                return ResourceManager.GetString("KinderAb18", resourceCulture);
            }
        }
        
        public static string KinderBis17 {
            get {
                return ResourceManager.GetString("KinderBis17", resourceCulture);
            }
        }
        
        public static string KoSt {
            get {
                return ResourceManager.GetString("KoSt", resourceCulture);
            }
        }
        
        public static string KoStfull {
            get {
                return ResourceManager.GetString("KoStfull", resourceCulture);
            }
        }
        
        public static string Krankenstand {
            get {
                return ResourceManager.GetString("Krankenstand", resourceCulture);
            }
        }
        
        public static string LaufendeBezuege {
            get {
                return ResourceManager.GetString("LaufendeBezuege", resourceCulture);
            }
        }
        
        public static string LfdMtlbezug {
            get {
                return ResourceManager.GetString("LfdMtlbezug", resourceCulture);
            }
        }
        
        public static string LohnnebenkostenResultTitle1 {
            get {
                return ResourceManager.GetString("LohnnebenkostenResultTitle1", resourceCulture);
            }
        }
        
        public static string LohnnebenkostenResultTitle2 {
            get {
                return ResourceManager.GetString("LohnnebenkostenResultTitle2", resourceCulture);
            }
        }
        
        public static string LohnnebenkostenResultTitle3 {
            get {
                return ResourceManager.GetString("LohnnebenkostenResultTitle3", resourceCulture);
            }
        }
        
        public static string LSt {
            get {
                return ResourceManager.GetString("LSt", resourceCulture);
            }
        }
        
        public static string LstCalcResultAb2019Mit {
            get {
                return ResourceManager.GetString("LstCalcResultAb2019Mit", resourceCulture);
            }
        }
        
        public static string LstCalcResultAb2019Ohne {
            get {
                return ResourceManager.GetString("LstCalcResultAb2019Ohne", resourceCulture);
            }
        }
        
        public static string LstCalcResultBis2018Mit {
            get {
                return ResourceManager.GetString("LstCalcResultBis2018Mit", resourceCulture);
            }
        }
        
        public static string LstCalcResultBis2018Ohne {
            get {
                return ResourceManager.GetString("LstCalcResultBis2018Ohne", resourceCulture);
            }
        }
        
        public static string LstFrei {
            get {
                return ResourceManager.GetString("LstFrei", resourceCulture);
            }
        }
        
        public static string LstFreiMtl {
            get {
                return ResourceManager.GetString("LstFreiMtl", resourceCulture);
            }
        }
        
        public static string LStfull {
            get {
                return ResourceManager.GetString("LStfull", resourceCulture);
            }
        }
        
        public static string Miete {
            get {
                return ResourceManager.GetString("Miete", resourceCulture);
            }
        }
        
        public static string MieteBK {
            get {
                return ResourceManager.GetString("MieteBK", resourceCulture);
            }
        }
        
        public static string Mietwohnung {
            get {
                return ResourceManager.GetString("Mietwohnung", resourceCulture);
            }
        }
        
        public static string MinusBetriebskostenDienstnehmer {
            get {
                return ResourceManager.GetString("MinusBetriebskostenDienstnehmer", resourceCulture);
            }
        }
        
        public static string MinusHeizkostenanteilDienstnehmer {
            get {
                return ResourceManager.GetString("MinusHeizkostenanteilDienstnehmer", resourceCulture);
            }
        }
        
        public static string Mitarbeitervorsorgekasse {
            get {
                return ResourceManager.GetString("Mitarbeitervorsorgekasse", resourceCulture);
            }
        }
        
        public static string Monat {
            get {
                return ResourceManager.GetString("Monat", resourceCulture);
            }
        }
        
        public static string Monatlich {
            get {
                return ResourceManager.GetString("Monatlich", resourceCulture);
            }
        }
        
        public static string Monatslohn {
            get {
                return ResourceManager.GetString("Monatslohn", resourceCulture);
            }
        }
        
        public static string Mtl {
            get {
                return ResourceManager.GetString("Mtl", resourceCulture);
            }
        }
        
        public static string Mvk {
            get {
                return ResourceManager.GetString("Mvk", resourceCulture);
            }
        }
        
        public static string Nebenkosten {
            get {
                return ResourceManager.GetString("Nebenkosten", resourceCulture);
            }
        }
        
        public static string NichtanwesenheitsEntgelt {
            get {
                return ResourceManager.GetString("NichtanwesenheitsEntgelt", resourceCulture);
            }
        }
        
        public static string NoInternetInfo {
            get {
                return ResourceManager.GetString("NoInternetInfo", resourceCulture);
            }
        }
        
        public static string Normwohnung {
            get {
                return ResourceManager.GetString("Normwohnung", resourceCulture);
            }
        }
        
        public static string NutzenMax12Monate {
            get {
                return ResourceManager.GetString("NutzenMax12Monate", resourceCulture);
            }
        }
        
        public static string O200Vergleichswert1 {
            get {
                return ResourceManager.GetString("O200Vergleichswert1", resourceCulture);
            }
        }
        
        public static string OeffiBenutzungUnzumutbar {
            get {
                return ResourceManager.GetString("OeffiBenutzungUnzumutbar", resourceCulture);
            }
        }
        
        public static string PendlerFahrtenMonat {
            get {
                return ResourceManager.GetString("PendlerFahrtenMonat", resourceCulture);
            }
        }
        
        public static string PendlerKm {
            get {
                return ResourceManager.GetString("PendlerKm", resourceCulture);
            }
        }
        
        public static string Pensionist {
            get {
                return ResourceManager.GetString("Pensionist", resourceCulture);
            }
        }
        
        public static string PlusHeizkosten {
            get {
                return ResourceManager.GetString("PlusHeizkosten", resourceCulture);
            }
        }
        
        public static string PlusHeizkostenStandard {
            get {
                return ResourceManager.GetString("PlusHeizkostenStandard", resourceCulture);
            }
        }
        
        public static string Quadratmeter {
            get {
                return ResourceManager.GetString("Quadratmeter", resourceCulture);
            }
        }
        
        public static string Sachbezug {
            get {
                return ResourceManager.GetString("Sachbezug", resourceCulture);
            }
        }
        
        public static string SachbezugMtl {
            get {
                return ResourceManager.GetString("SachbezugMtl", resourceCulture);
            }
        }
        
        public static string SachbezugV1Result6 {
            get {
                return ResourceManager.GetString("SachbezugV1Result6", resourceCulture);
            }
        }
        
        public static string SachbezugV2Result4 {
            get {
                return ResourceManager.GetString("SachbezugV2Result4", resourceCulture);
            }
        }
        
        public static string Sonderzahlung {
            get {
                return ResourceManager.GetString("Sonderzahlung", resourceCulture);
            }
        }
        
        public static string SonstigeKosten {
            get {
                return ResourceManager.GetString("SonstigeKosten", resourceCulture);
            }
        }
        
        public static string SonstigeVerhinderung {
            get {
                return ResourceManager.GetString("SonstigeVerhinderung", resourceCulture);
            }
        }
        
        public static string Sozialabgaben {
            get {
                return ResourceManager.GetString("Sozialabgaben", resourceCulture);
            }
        }
        
        public static string Stunden {
            get {
                return ResourceManager.GetString("Stunden", resourceCulture);
            }
        }
        
        public static string Stundenlohn {
            get {
                return ResourceManager.GetString("Stundenlohn", resourceCulture);
            }
        }
        
        public static string Summe {
            get {
                return ResourceManager.GetString("Summe", resourceCulture);
            }
        }
        
        public static string SummeSozialabgabenLfd {
            get {
                return ResourceManager.GetString("SummeSozialabgabenLfd", resourceCulture);
            }
        }
        
        public static string SummeSozialabgabenSZ {
            get {
                return ResourceManager.GetString("SummeSozialabgabenSZ", resourceCulture);
            }
        }
        
        public static string SV {
            get {
                return ResourceManager.GetString("SV", resourceCulture);
            }
        }
        
        public static string SVfull {
            get {
                return ResourceManager.GetString("SVfull", resourceCulture);
            }
        }
        
        public static string SvGruppe {
            get {
                return ResourceManager.GetString("SvGruppe", resourceCulture);
            }
        }
        
        public static string Tage {
            get {
                return ResourceManager.GetString("Tage", resourceCulture);
            }
        }
        
        public static string U50Vergleichswert1 {
            get {
                return ResourceManager.GetString("U50Vergleichswert1", resourceCulture);
            }
        }
        
        public static string Urlaub {
            get {
                return ResourceManager.GetString("Urlaub", resourceCulture);
            }
        }
        
        public static string Vergleich {
            get {
                return ResourceManager.GetString("Vergleich", resourceCulture);
            }
        }
        
        public static string Vergleichswert {
            get {
                return ResourceManager.GetString("Vergleichswert", resourceCulture);
            }
        }
        
        public static string Vergleichswert1 {
            get {
                return ResourceManager.GetString("Vergleichswert1", resourceCulture);
            }
        }
        
        public static string Vergleichswert1MinusBk {
            get {
                return ResourceManager.GetString("Vergleichswert1MinusBk", resourceCulture);
            }
        }
        
        public static string Vergleichswert2 {
            get {
                return ResourceManager.GetString("Vergleichswert2", resourceCulture);
            }
        }
        
        public static string Vergleichswert3 {
            get {
                return ResourceManager.GetString("Vergleichswert3", resourceCulture);
            }
        }
        
        public static string VersionNumber {
            get {
                return ResourceManager.GetString("VersionNumber", resourceCulture);
            }
        }
        
        public static string Zwischensumme {
            get {
                return ResourceManager.GetString("Zwischensumme", resourceCulture);
            }
        }
    }
}
