using velvirio.mobile.bn.viewmodel;
using velvirio.mobile.device;
using velvirio.mobile.model.Dto;
using velvirio.mobile.model.resx;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace velvirio.mobile.tests
{
    /// <summary>
    /// The version news at start, through App and its pages on both stand-ins.
    /// </summary>
    public class NewsTests
    {
        readonly DevicePlatform _platform = DevicePlatform.Start();
        App _app;
        Screen _screen;
        bool _news;
        bool _alert;

        string Start()
        {
            _app = new App();
            _screen = new Screen(_app);
            // Subscribed before RunUntilIdle, so messages sent while start-up work runs are
            // caught; the sender filter limits them to this App's view model.
            MessagingCenter.Subscribe<BruttoNettoViewModel>(this, "News", _ => _news = true, ViewModel);
            MessagingCenter.Subscribe<BruttoNettoViewModel>(this, "Alert", _ => _alert = true, ViewModel);
            _platform.RunUntilIdle();
            return _screen.Show();
        }

        /// <summary>
        /// Uses RootPage rather than the current page, because an online start pushes
        /// NotificationPage on top.
        /// </summary>
        BruttoNettoViewModel ViewModel => (BruttoNettoViewModel) ((NavigationPage) _app.MainPage).RootPage.BindingContext;

        [Fact]
        public void AnOnlineStartShowsTheVersionNews()
        {
            var version = ServiceTests.Daten["version"];
            var shown = Start();

            Assert.True(_news);
            Assert.Equal($"V{version["year"]}.{version["month"]}", ViewModel.VersionNumber);
            // Major and Minor are each shown as "* ", the text and a newline.
            Assert.Equal($"* {version["major"]}\n", ViewModel.Major);
            Assert.Equal($"* {version["minor"]}\n", ViewModel.Minor);
            Assert.Equal(Color.Gold, ViewModel.NotifyColor);

            Assert.IsType<NotificationPage>(_screen.CurrentPage);
            Assert.Contains($"Label  Version: {version["year"]}.{version["month"]}", shown);
            foreach (var werbung in ServiceTests.Daten["werbung"])
            {
                // The trailing "\n" makes each label match whole rather than as the start of a
                // longer line.
                Assert.Contains($"Label  {werbung["name"]}\n", shown);
                Assert.Contains($"Label  {werbung["details"]}\n", shown);
            }
        }

        [Fact]
        public void AnOfflineStartSendsAlertAndMakesNoRequest()
        {
            // VersionSet is static and may still hold a version from an earlier test, so it is
            // cleared to show that an offline start sets nothing.
            Summary.VersionSet = null;
            Connectivity.AirplaneMode = true;
            try
            {
                Start();

                Assert.True(_alert);
                Assert.False(_news);
                Assert.Null(Summary.VersionSet);
                Assert.Null(ViewModel.VersionNumber);
                Assert.IsType<BruttoNettoPage>(_screen.CurrentPage);
                Assert.Equal($"{AppResources.Alert}: {AppResources.NoInternetInfo}", _platform.Alerts[_platform.Alerts.Count - 1]);
            }
            finally
            {
                // Restored in finally because the next test shares this static mode.
                Connectivity.AirplaneMode = false;
            }
        }
    }
}
