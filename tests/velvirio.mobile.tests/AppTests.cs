using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using velvirio.mobile.bn.viewmodel;
using velvirio.mobile.device;
using velvirio.mobile.model.resx;
using Xamarin.Essentials;
using Xunit;

namespace velvirio.mobile.tests
{
    /// <summary>
    /// Through App, BruttoNettoPage and BruttoNettoViewModel on the phone's stand-in, against the
    /// calculation stand-in.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// The field initializer runs before the constructor body, and xUnit builds a new instance
        /// for each test, so each test starts its own platform.
        /// </summary>
        readonly DevicePlatform _platform = DevicePlatform.Start();
        readonly Screen _screen;
        string _shown;

        public AppTests()
        {
            _screen = new Screen(new App());
            // Run(null) only settles the start-up work and renders the first page; when online,
            // start-up can push NotificationPage over the calculator.
            Run(null);
            // Pops whatever was pushed, such as the news page, so every test begins on the
            // calculator page.
            while (!(_screen.CurrentPage is BruttoNettoPage))
            {
                Run("back");
            }
        }

        /// <summary>
        /// Read from the current page, so this only holds while BruttoNettoPage is on top.
        /// </summary>
        BruttoNettoViewModel ViewModel => (BruttoNettoViewModel) _screen.CurrentPage.BindingContext;

        void Run(string line)
        {
            if (line != null)
            {
                // Execute returns null on success and a message for an unknown number, an inactive
                // control or a value that does not fit, so any wrong step fails here.
                Assert.Null(_screen.Execute(line));
            }
            _platform.RunUntilIdle();
            _shown = _screen.Show();
        }

        /// <summary>
        /// Types into the control shown after the label with that text.
        /// </summary>
        void Type(string label, string value)
        {
            var lines = _shown.Split('\n');
            // Takes the line just below the first line ending in that label, so the control must
            // be laid out right after its label; for example, "  4 Label  X" followed by "  5
            // Entry  []" makes Type("X", "3000") run "5 3000".
            var control = lines[Array.FindIndex(lines, l => l.EndsWith($"Label  {label}")) + 1];
            // Show writes the control's number first on each line, so the first digit run is that
            // number.
            Run($"{Regex.Match(control, @"\d+").Value} {value}");
        }

        void Tap(string button)
        {
            // Single throws unless exactly one button shows this text.
            var line = _shown.Split('\n').Single(l => l.Contains($"Button ({button})"));
            Run(Regex.Match(line, @"\d+").Value);
        }

        [Fact]
        public void GrossToNetAndBackOnThePage()
        {
            Type(AppResources.Bezug, "3000");
            Tap(AppResources.Berechnen);
            Assert.Equal(3000m, ViewModel.BruttoMonat);
            Assert.True(ViewModel.NettoMonat > 0m && ViewModel.DgabgMonat > 0m);
            // The total is the gross plus the employer charges DgabgMonat.
            Assert.Equal(ViewModel.BruttoMonat + ViewModel.DgabgMonat, ViewModel.GesamtMonat);
            var netto = ViewModel.NettoMonat;

            // Giving "Netto" to the control after "Berechnung von" reverses the direction, so the
            // net just computed goes back in as Bezug.
            Type("Berechnung von", "Netto");
            Type(AppResources.Bezug, netto.ToString());
            Tap(AppResources.Berechnen);
            // The gross may come back up to five cents under 3000, for example 2999.97, but never
            // above it.
            Assert.InRange(ViewModel.BruttoMonat, 2999.95m, 3000m);
            Assert.Equal(netto, ViewModel.NettoMonat);
        }

        [Fact]
        public void ResetRestoresTheDefaultsAndRecalculates()
        {
            Type(AppResources.Bezug, "3000");
            // The switch is turned off here so that the reset can be seen turning it back on.
            Type(AppResources.Mitarbeitervorsorgekasse, "off");
            Tap(AppResources.Berechnen);
            Assert.Equal(3000m, ViewModel.BruttoMonat);

            Tap("Zurücksetzen");
            Assert.Equal(0m, ViewModel.Bezug);
            Assert.True(ViewModel.Mitarbeitervorsorgekasse);
            Assert.Equal(0m, ViewModel.BruttoMonat);
            // Checks the rendered text as well: some switch on the page shows on again.
            Assert.Contains("Switch on", _shown);
        }

        [Fact]
        public void SwitchingAvabOffClearsTheChildren()
        {
            Type(AppResources.AvabFull, "on");
            Type(AppResources.AvabKinder, "2");
            Assert.Equal(2, ViewModel.AvabKinder);

            Type(AppResources.AvabFull, "off");
            // Switching AVAB off zeroes the children count, and Screen shows that entry as
            // inactive with value 0.
            Assert.Equal(0, ViewModel.AvabKinder);
            Assert.Contains("Entry  [0] (inaktiv)", _shown);
        }

        [Fact]
        public void YearsRunFromThisYearTo2011AndEntlastungIsForThisYearAlone()
        {
            var years = ViewModel.YearList.Select(y => y.Year).ToList();
            // Range(2011, this year − 2010) yields 2011 through this year inclusive, and Reverse
            // puts the newest year first, which is the order YearList must have.
            Assert.Equal(Enumerable.Range(2011, DateTime.Now.Year - 2010).Reverse(), years);
            Assert.True(ViewModel.EntlastungEnabled);

            Type(AppResources.Jahr, (DateTime.Now.Year - 1).ToString());
            // Any year but the current one disables Entlastung, and Screen marks its button
            // "(inaktiv)".
            Assert.False(ViewModel.EntlastungEnabled);
            Assert.Contains("Button (Entlastung) (inaktiv)", _shown);
        }

        [Fact]
        public async Task EntlastungOnlineGivesTextAndOfflineAnAlert()
        {
            // Calculated for last year, then this year chosen: the Entlastung is for this year.
            Type(AppResources.Jahr, (DateTime.Now.Year - 1).ToString());
            Type(AppResources.Bezug, "3000");
            Tap(AppResources.Berechnen);
            Type(AppResources.Jahr, DateTime.Now.Year.ToString());
            Tap("Entlastung");
            // The page shows the service text in an alert titled Entlastung, which the platform
            // records as the title, a colon and the text.
            Assert.StartsWith($"Entlastung: Die Entlastung {DateTime.Now.Year} ", _platform.Alerts.Last());

            // AirplaneMode is static state, and the finally block restores it even when an
            // assertion fails.
            Run("offline");
            try
            {
                var alert = false;
                // A second listener next to the page's own; the sender filter limits it to this
                // page's view model.
                Xamarin.Forms.MessagingCenter.Subscribe<BruttoNettoViewModel>(this, "Alert", _ => alert = true, ViewModel);
                // Calling GetEntlastung directly while offline gives an empty string.
                Assert.Equal(string.Empty, await ViewModel.GetEntlastung());
                // Lets the platform deliver the queued alert to the page's DisplayAlert.
                Run(null);
                Assert.True(alert);
                Assert.Equal($"{AppResources.Alert}: {AppResources.NoInternetInfo}", _platform.Alerts.Last());
            }
            finally
            {
                Connectivity.AirplaneMode = false;
            }
        }
    }
}
