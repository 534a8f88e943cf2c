using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using velvirio.mobile.model.Constant;
using velvirio.mobile.model.model;
using velvirio.mobile.model.service;
using Xunit;

namespace velvirio.mobile.tests
{
    /// <summary>
    /// Through LohnService as the app calls it, against the calculation stand-in that test.sh starts.
    /// </summary>
    public class ServiceTests
    {
        readonly LohnService _service = new LohnService();

        public ServiceTests()
        {
            // The input models convert enum Ids, which needs the values registered first.
            EnumInitializer.InitializeLicenseEnums();
        }

        /// <summary>
        /// Each access reads and parses the file again, giving the caller its own JObject.
        /// </summary>
        internal static JObject Daten => JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));

        [Fact]
        public async Task GrossToNetAndBackGivesTheGross()
        {
            var input = new BruttoNettoInputModel { Bezug = 3000m };
            var brutto = await _service.CalcAsync(input);
            Assert.Equal(3000m, brutto.Brutto);
            // Netto must equal Brutto minus Sv and Lst, with all parts taken from the same answer.
            Assert.Equal(brutto.Brutto - brutto.Sv - brutto.Lst, brutto.Netto);
            // Dgabg is exactly the sum of these five fields.
            Assert.Equal(brutto.Svdg + brutto.Db + brutto.Dz + brutto.Kost + brutto.Mvk, brutto.Dgabg);
            // Nettojahr is twelve monthly nets plus Nettosz1 and Nettosz2.
            Assert.Equal(12 * brutto.Netto + brutto.Nettosz1 + brutto.Nettosz2, brutto.Nettojahr);

            input.CalcDirection = CalcDirectionType.NetToGross;
            // The net is fed back with the direction reversed, and the gross must come back within
            // five cents below 3000.
            input.Bezug = brutto.Netto;
            var netto = await _service.CalcAsync(input);
            Assert.InRange(netto.Brutto, 2999.95m, 3000m);
        }

        [Fact]
        public async Task EntlastungIsText()
        {
            var text = await _service.CalcEntlastungAsync(new BruttoNettoInputModel { Bezug = 3000m });
            // The answer is text that names the current year.
            Assert.Contains($"Entlastung {DateTime.Now.Year}", text);
        }

        [Fact]
        public async Task TableCalculationsAnswer()
        {
            var lst = await _service.CalcAsync(new LstInputModel { BemessungsGrundlage = 2500m, AnzahlKinder = 1 });
            // With one child, Mitavab must come out below Ohneavab.
            Assert.True(lst.Mitavab < lst.Ohneavab);

            var est = await _service.CalcAsync(new EstInputModel { Bemessung = 40000m, AnzahlAvabKinder = 2 });
            Assert.True(est.Mitavab < est.Ohneavab);

            var gfb = await _service.CalcAsync(new GewinnFreibetragInputModel { Gewinn = 50000m, Investitionen = 1000m });
            // The whole saving splits exactly into the Gfb part and the investment part.
            Assert.Equal(gfb.EStOhneGewinnfreibetrag - gfb.EStNachGewinnfreibetrag, gfb.EStErsparnisGfb + gfb.EStErsparnisInvestitionen);

            var wohnung = await _service.CalcAsync(new DienstwohnungInputModel { Quadratmeter = 70m, IstNormwohnung = true });
            // QmWert is the area times Richtwert, here 70 × Richtwert.
            Assert.Equal(70m * wohnung.Richtwert, wohnung.QmWert);

            var nebenkosten = await _service.CalcAsync(new NebenkostenInputModel { Lohn = 20m });
            Assert.Equal(20m, nebenkosten.Bruttostundenentgelt);
            // Labour cost per hour must exceed the hourly wage of 20.
            Assert.True(nebenkosten.ArbeitskostenProStunde > 20m);
        }

        [Fact]
        public async Task VersionAndWerbungComeFromTheService()
        {
            var version = await _service.GetVersion();
            Assert.Equal((int) Daten["version"]["year"], version.Year);
            Assert.Equal((string) Daten["version"]["major"], version.Major);

            var werbung = await _service.GetWerbungs();
            Assert.Equal(((JArray) Daten["werbung"]).Count, werbung.Count);
            Assert.Equal((string) Daten["werbung"][0]["name"], werbung[0].Name);
        }

        [Fact]
        public async Task AWrongKeyGivesNull()
        {
            var key = Globals.ApiKey;
            Globals.ApiKey = "falsch";
            try
            {
                // A rejected key gives null rather than an exception.
                Assert.Null(await _service.CalcAsync(new LstInputModel { BemessungsGrundlage = 2500m }));
            }
            finally
            {
                Globals.ApiKey = key;
            }
        }

        [Fact]
        public async Task AnUnreachableServiceThrowsButWerbungIsEmpty()
        {
            var url = Environment.GetEnvironmentVariable("VELVIRIO_API_URL");
            // Nothing answers at this address, so requests fail.
            Environment.SetEnvironmentVariable("VELVIRIO_API_URL", "http://127.0.0.1:1/api/");
            try
            {
                // A calculation lets HttpRequestException escape, while GetWerbungs falls back to
                // an empty list.
                await Assert.ThrowsAsync<HttpRequestException>(() => _service.CalcAsync(new BruttoNettoInputModel { Bezug = 3000m }));
                Assert.Empty(await _service.GetWerbungs());
            }
            finally
            {
                // If the variable was unset before, setting null removes it again.
                Environment.SetEnvironmentVariable("VELVIRIO_API_URL", url);
            }
        }

        [Fact]
        public async Task TheChosenMonthReachesTheRequest()
        {
            // The stand-in's table changes in July 2022.
            var juni = await _service.CalcAsync(new BruttoNettoInputModel { Bezug = 3000m, Jahr = 2022, Monat = 6 });
            var juli = await _service.CalcAsync(new BruttoNettoInputModel { Bezug = 3000m, Jahr = 2022, Monat = 7 });
            // The two inputs differ only in month, so a lower Lst in July shows that the month
            // reached the request.
            Assert.True(juli.Lst < juni.Lst);
        }
    }
}
