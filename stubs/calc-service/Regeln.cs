// The calculation stand-in's rules. They are its own plain ones, not any law's: one bracket table
// for income tax, flat rates for social insurance and the employer's charges, a Richtwert per
// Bundesland and a day count for the Nebenkosten.
using System.Globalization;
using velvirio.mobile.model.Dto;

namespace velvirio.calcservice
{
    public static class Regeln
    {
        const decimal DbSatz = 0.037m;
        const decimal KoStSatz = 0.03m;
        const decimal MvkSatz = 0.0153m;
        const decimal SzLStSatz = 0.06m;

        /// <summary>
        /// Per SV group: the employee's rate on running pay and on special payments, and the
        /// employer's rate.
        /// </summary>
        static readonly Dictionary<int, (decimal Dn, decimal DnSz, decimal Dg)> SvSaetze = new Dictionary<int, (decimal, decimal, decimal)>
        {
            [0] = (0.180m, 0.170m, 0.210m),
            [1] = (0.182m, 0.172m, 0.214m),
            [16] = (0.051m, 0.051m, 0m)
        };

        /// <summary>
        /// DZ rate per Bundesland Id; 9 (kein DZ) has none.
        /// </summary>
        static readonly decimal[] DzSaetze = { 0.0041m, 0.0042m, 0.0039m, 0.0038m, 0.0034m, 0.0039m, 0.0037m, 0.0038m, 0.0037m, 0m };

        /// <summary>
        /// Richtwert per square metre for each Bundesland Id.
        /// </summary>
        static readonly decimal[] Richtwerte = { 7.09m, 5.61m, 6.80m, 6.31m, 6.66m, 8.50m, 8.02m, 5.81m, 9.44m, 6.00m };

        /// <summary>
        /// Share of the commuter amounts for the trip classes 0 (1 - 3 days) to 3 (11 days and more).
        /// </summary>
        static readonly decimal[] FahrtenAnteil = { 0.25m, 0.5m, 0.75m, 1m };

        static decimal R(decimal betrag) => Math.Round(betrag, 2);

        /// <summary>
        /// Yearly income tax from one bracket table. Its limits grow by 2 % a year from 2020 (and
        /// shrink before), the first paid bracket is 25 % before 2020 and 20 % from then, and from
        /// July 2022 the 35 % bracket is 30 %.
        /// </summary>
        public static decimal Einkommensteuer(decimal einkommen, int jahr, int monat)
        {
            var faktor = 1m + 0.02m * (jahr - 2020);
            decimal[] grenzen = { 11000m, 18000m, 31000m, 60000m, 90000m, 1000000m };
            decimal[] saetze = { 0m, jahr >= 2020 ? 0.20m : 0.25m, jahr * 100 + monat >= 202207 ? 0.30m : 0.35m, 0.42m, 0.48m, 0.50m, 0.55m };
            decimal steuer = 0m, unten = 0m;
            for (var i = 0; i < saetze.Length && einkommen > unten; i++)
            {
                var oben = i < grenzen.Length ? grenzen[i] * faktor : decimal.MaxValue;
                steuer += (Math.Min(einkommen, oben) - unten) * saetze[i];
                unten = oben;
            }
            return steuer;
        }

        /// <summary>
        /// Yearly credits: AVAB (500 for the first child, 200 for each further one) and, from 2019,
        /// the Familienbonus (2000 a child under 18, 700 a child of 18 or more), halved when shared.
        /// </summary>
        static decimal Absetzbetraege(int jahr, int avabKinder, FaboPlus fabo, bool teilung)
        {
            var avab = avabKinder > 0 ? 500m + 200m * (avabKinder - 1) : 0m;
            var bonus = jahr >= 2019 && fabo != null ? 2000m * fabo.CountKinderUnter18 + 700m * fabo.CountKinderOver18 : 0m;
            return avab + (teilung ? bonus / 2 : bonus);
        }

        /// <summary>
        /// Monthly Pendlerpauschale: 1.50 a km where public transport is reasonable, 3.00 where it is
        /// not, times the trip class's share; nothing under 2 km.
        /// </summary>
        static decimal Pendlerpauschale(CommuterParam pendler)
        {
            return pendler == null || pendler.KmAnzahl < 2 ? 0m : R(pendler.KmAnzahl * (pendler.OeffiZumutbar ? 1.5m : 3m) * FahrtenAnteil[pendler.FahrtenanzId]);
        }

        /// <summary>
        /// Yearly Pendlereuro: 2 a km, times the trip class's share.
        /// </summary>
        static decimal Pendlereuro(CommuterParam pendler)
        {
            return pendler == null || pendler.KmAnzahl < 2 ? 0m : R(2m * pendler.KmAnzahl * FahrtenAnteil[pendler.FahrtenanzId]);
        }

        /// <summary>
        /// Yearly wage tax: income tax less the credits, less 400 Verkehrsabsetzbetrag (600 for a
        /// pensioner) and the Pendlereuro, never below 0.
        /// </summary>
        static decimal Lohnsteuer(decimal einkommen, int jahr, int monat, bool pensionist, int avabKinder, FaboPlus fabo, bool teilung, CommuterParam pendler)
        {
            var absetz = Absetzbetraege(jahr, avabKinder, fabo, teilung) + (pensionist ? 600m : 400m) + Pendlereuro(pendler);
            return Math.Max(0m, Einkommensteuer(einkommen, jahr, monat) - absetz);
        }

        public static BruttoNettoOutputDto BruttoNetto(BruttoNettoInput input)
        {
            if (input.Brutto.HasValue)
            {
                return Rechne(input, input.Brutto.Value);
            }

            // Net to gross: the smallest gross in cents whose net reaches the given net.
            var ziel = input.Netto ?? 0m;
            decimal unten = 0m, oben = ziel * 3 + 10000m;
            while (oben - unten > 0.01m)
            {
                var mitte = Math.Round((unten + oben) / 2, 2);
                if (Netto(input, mitte) < ziel)
                {
                    unten = mitte;
                }
                else
                {
                    oben = mitte;
                }
            }
            return Rechne(input, oben);
        }

        static decimal Netto(BruttoNettoInput input, decimal brutto)
        {
            var ergebnis = Rechne(input, brutto);
            return input.ZeitraumId == 0 ? ergebnis.JahrSum.Netto : ergebnis.Normal.Netto;
        }

        /// <summary>
        /// A yearly amount (zeitraum 0) is 14 monthly ones. Sachbezug counts for SV and tax but is not
        /// paid out; Freibetrag and Pendlerpauschale lower the taxed amount. Sonderzahlungen 13 and 14
        /// equal the monthly gross and take flat rates.
        /// </summary>
        static BruttoNettoOutputDto Rechne(BruttoNettoInput input, decimal betrag)
        {
            var monat = input.ZeitraumId == 0 ? R(betrag / 14) : betrag;
            var sv = SvSaetze[input.SVGruppeId];
            var dz = DzSaetze[input.BundeslandId];
            var pauschale = Pendlerpauschale(input.PendlerInfo);
            var fabo = new FaboPlus { CountKinderUnter18 = input.Fambonus_Extra?.KiUnter18 ?? 0, CountKinderOver18 = input.Fambonus_Extra?.KiAb18 ?? 0 };

            var svMonat = R((monat + input.Sachbezug) * sv.Dn);
            var einkommen = (monat + input.Sachbezug - svMonat - input.Freibetrag - pauschale) * 12 - (input.KiFreibetragBezogen ? 440m : 0m);
            var lstMonat = R(Lohnsteuer(einkommen, input.Jahr, input.Monat, input.SVGruppeId == 16, input.AVAB ? input.KinderAnzahl : 0, fabo, input.Teilung, input.PendlerInfo) / 12);
            var svSz = R(monat * sv.DnSz);
            var lstSz = R(Math.Max(0m, monat - svSz) * SzLStSatz);

            var normal = Pool(monat, svMonat, lstMonat, sv.Dg, dz, input.MVK);
            var sz = Pool(monat, svSz, lstSz, sv.Dg, dz, input.MVK);
            return new BruttoNettoOutputDto
            {
                Brutto = monat,
                Normal = normal,
                SzBezug13 = sz,
                SzBezug14 = sz,
                JahrSum = Summe(normal, sz),
                Pendlerpauschale = pauschale,
                Pendlerfahrtenanz = Pendlereuro(input.PendlerInfo)
            };
        }

        static BNValuePool Pool(decimal brutto, decimal sv, decimal lst, decimal dgSatz, decimal dzSatz, bool mvk)
        {
            var pool = new BNValuePool
            {
                Brutto = brutto,
                SV = sv,
                LSt = lst,
                Netto = brutto - sv - lst,
                SVDG = R(brutto * dgSatz),
                DB = R(brutto * DbSatz),
                DZ = R(brutto * dzSatz),
                KoSt = R(brutto * KoStSatz),
                MVK = mvk ? R(brutto * MvkSatz) : 0m
            };
            pool.DGABG = pool.SVDG + pool.DB + pool.DZ + pool.KoSt + pool.MVK;
            return pool;
        }

        /// <summary>
        /// Twelve running months plus both special payments.
        /// </summary>
        static BNValuePool Summe(BNValuePool normal, BNValuePool sz)
        {
            decimal Jahr(Func<BNValuePool, decimal> wert) => 12 * wert(normal) + 2 * wert(sz);
            return new BNValuePool
            {
                Brutto = Jahr(p => p.Brutto ?? 0m),
                SV = Jahr(p => p.SV),
                LSt = Jahr(p => p.LSt),
                Netto = Jahr(p => p.Netto),
                SVDG = Jahr(p => p.SVDG),
                DB = Jahr(p => p.DB),
                DZ = Jahr(p => p.DZ),
                KoSt = Jahr(p => p.KoSt),
                MVK = Jahr(p => p.MVK),
                DGABG = Jahr(p => p.DGABG)
            };
        }

        /// <summary>
        /// The yearly wage tax of the same gross under the previous year's table less that under
        /// this year's.
        /// </summary>
        public static string Entlastung(BruttoNettoInput input)
        {
            var diesesJahr = BruttoNetto(input);
            input.Brutto = input.ZeitraumId == 0 ? diesesJahr.JahrSum.Brutto : diesesJahr.Brutto;
            input.Jahr -= 1;
            var voriges = Rechne(input, input.Brutto.Value);
            var entlastung = voriges.JahrSum.LSt - diesesJahr.JahrSum.LSt;
            return string.Format(CultureInfo.InvariantCulture, "Die Entlastung {0} gegenüber {1} beträgt {2:0.00} Euro Lohnsteuer im Jahr.", input.Jahr + 1, input.Jahr, entlastung);
        }

        /// <summary>
        /// Wage tax of a monthly (zeitraum 3) or daily (zeitraum 5) amount, with the AVAB for the
        /// given children and without it.
        /// </summary>
        public static LStTableOuput Lst(LStTableInput input)
        {
            var perioden = input.ZeitraumId == 5 ? 360m : 12m;
            var einkommen = (input.BemessungsGrundlage - input.LStFreibetrag) * perioden - Pendlerpauschale(input.PendlerInfo) * 12;
            decimal Steuer(int avabKinder) => R(Lohnsteuer(einkommen, input.Jahr, 1, input.IstPensionist, avabKinder, input.FaboPlus, input.Teilung, input.PendlerInfo) / perioden);
            return new LStTableOuput { MitAVAB = Steuer(input.AnzahlKinder), OhneAVAB = Steuer(0) };
        }

        /// <summary>
        /// Yearly income tax, with the AVAB for the given children and without it.
        /// </summary>
        public static EStTableOuput Est(EStTableInput input)
        {
            decimal Steuer(int avabKinder) => R(Math.Max(0m, Einkommensteuer(input.Bemessung, input.Jahr, 1) - Absetzbetraege(input.Jahr, avabKinder, input.FaboPlus, input.GeteilterBonus)));
            return new EStTableOuput { MitAVAB = Steuer(input.AnzahlAvabKinder), OhneAVAB = Steuer(0) };
        }

        /// <summary>
        /// Gewinnfreibetrag: 15 % of the profit up to 30000 without investment, and up to 13 % of the
        /// profit above that where as much is invested.
        /// </summary>
        public static GFBOutput Gfb(GFBInput input)
        {
            decimal Steuer(decimal gewinn) => R(Math.Max(0m, Einkommensteuer(input.BemessungsGrundlage + gewinn, input.Jahr, 1) - Absetzbetraege(input.Jahr, input.AVAB ? input.KinderAnzahl : 0, null, false)));
            var grund = R(Math.Max(0m, Math.Min(input.Gewinn, 30000m)) * 0.15m);
            var maxInvest = R(Math.Max(0m, input.Gewinn - 30000m) * 0.13m);
            var invest = Math.Max(0m, Math.Min(input.Investitionen, maxInvest));
            var est = Steuer(input.Gewinn);
            var nachGrund = Steuer(input.Gewinn - grund);
            var nachGfb = Steuer(input.Gewinn - grund - invest);
            return new GFBOutput
            {
                GFBMax = grund + maxInvest,
                GrundGFB = grund,
                GFB = grund + invest,
                MaxInvest = maxInvest,
                GFBInvest = invest,
                ESt = est,
                EStNachGFB = nachGfb,
                Ersparnis = est - nachGrund,
                ErsparnisInvest = nachGrund - nachGfb
            };
        }

        /// <summary>
        /// Monthly Sachbezug of a Dienstwohnung: the Richtwert times the area, 25 % off for a flat that
        /// is not a Normwohnung, 35 % off for a Hausbesorger, 25 % off where the employee pays the
        /// Betriebskosten; a rented flat compares with its rent less 25 %, and the higher value counts,
        /// 35 % off where the flat is in the employer's interest; plus the heating the employer pays,
        /// less the employee's rent. Nothing for a flat of 30 m² or less used for 12 months at most.
        /// </summary>
        public static DienstWohnOutput Dienstwohnung(DienstWohnInput input)
        {
            var richtwert = Richtwerte[input.BundeslandId];
            var qmWert = R(richtwert * input.Quadratmeter);
            var normwohnung = input.IstNormwohnung ? qmWert : R(qmWert * 0.75m);
            var hausbesorger = input.IstHausbesorger ? R(normwohnung * 0.35m) : 0m;
            var subtotal2 = normwohnung - hausbesorger;
            var betriebskosten = input.IstBetriebskostenDN ? R(subtotal2 * 0.25m) : 0m;
            var vergleich1 = subtotal2 - betriebskosten;
            var miete = input.IstMietwohnung ? input.Miete + input.BetriebskostenDN : 0m;
            var mietabschlag = R(miete * 0.25m);
            var vergleich2 = miete - mietabschlag;
            var subtotal3 = Math.Max(vergleich1, vergleich2);
            var vergleich3 = input.IstImSinneDG ? R(subtotal3 * 0.65m) : subtotal3;
            var heizkosten = input.IstHeizkostenDG ? input.Heizkosten : 0m;
            var heizkostenDn = input.IstHeizkostenDG ? input.HeizkostenDN : 0m;
            var vortrag = vergleich3 + heizkosten - heizkostenDn;
            var frei = input.IstMax12Monate && input.Quadratmeter <= 30m;
            return new DienstWohnOutput
            {
                Richtwert = richtwert,
                QuadratmeterWert = qmWert,
                Normwohnung = normwohnung,
                Subtotal_1 = normwohnung,
                Hausbesorger = hausbesorger,
                Subtotal_2 = subtotal2,
                BetriebskostenDN25 = betriebskosten,
                BetriebskostenDN = input.BetriebskostenDN,
                Vergleichswert_1 = vergleich1,
                Miete = miete,
                Mietabschlag = mietabschlag,
                Vergleichswert_2 = vergleich2,
                Untergrenze = R(vergleich1 * 0.5m),
                Obergrenze = vergleich1 * 2,
                Subtotal_3 = subtotal3,
                Vergleichswert_3 = vergleich3,
                Heizkosten = heizkosten,
                HeizkostenDN = heizkostenDn,
                Vortrag = vortrag,
                Vortragvergleichswert = vergleich2 > vergleich1 ? 2 : 1,
                Sachbezug = frei ? 0m : Math.Max(0m, vortrag - input.Mietzins)
            };
        }

        /// <summary>
        /// Lohnnebenkosten of a year of 52 weeks: the pay for days present and absent, two special
        /// payments of a sixth of the running pay, the employer's charges and the voluntary social
        /// share. Block 1 is in euros a year, block 2 in % of the pay for days present, block 3 in
        /// euros a present hour.
        /// </summary>
        public static NKOutput Nebenkosten(NKInput input)
        {
            var arbeitstage = input.ArbeitsTageWoche * 52;
            var abwesend = input.Urlaubstage + input.Krankenstandtage + input.Feiertage + input.SonstigeAbwesenheitsTage;
            var anwesend = arbeitstage - abwesend;
            var laufend = input.LohnTyp == WageType.Stundenlohn ? input.Lohn * input.ArbeitsStdWoche * 52 : input.Lohn * 12;
            var entgeltAnwesend = R(laufend * anwesend / arbeitstage);
            var entgeltAbwesend = laufend - entgeltAnwesend;
            var sz = R(laufend / 6);
            var satz = SvSaetze[input.SVGruppeId].Dg + DbSatz + DzSaetze[input.BundeslandId] + KoStSatz + MvkSatz;
            var sozial = R(laufend * satz);
            var sozialSz = R(sz * satz);
            var sonstige = R((laufend + sz) * input.FreiwillSozialaufwProzent / 100);
            var nebenkosten = entgeltAbwesend + sz + sozial + sozialSz + sonstige;
            var stunden = anwesend * input.ArbeitsStdWoche / input.ArbeitsTageWoche;
            decimal Prozent(decimal betrag) => entgeltAnwesend == 0m ? 0m : R(betrag * 100 / entgeltAnwesend);
            var brutto = stunden == 0m ? 0m : R(entgeltAnwesend / stunden);
            var nebenkostenStunde = stunden == 0m ? 0m : R(nebenkosten / stunden);
            return new NKOutput
            {
                TageAnwesend = entgeltAnwesend,
                TageAbwesend = entgeltAbwesend,
                LaufendeBezuege = laufend,
                SZ = sz,
                DirekteKosten = laufend + sz,
                SummeSozial = sozial,
                SummeSozialSZ = sozialSz,
                Sonstige = sonstige,
                Nebenkosten = nebenkosten,
                Laufend = Prozent(entgeltAbwesend),
                SZ_2 = Prozent(sz),
                DirekteKosten_2 = Prozent(entgeltAbwesend + sz),
                Sozialabgaben = Prozent(sozial + sozialSz),
                Sonstige_2 = Prozent(sonstige),
                Nebenkosten_2 = Prozent(nebenkosten),
                Brutto = brutto,
                Nebenkosten_3 = nebenkostenStunde,
                Arbeitskosten = brutto + nebenkostenStunde
            };
        }
    }
}
