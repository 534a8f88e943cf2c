/*
 * Code-behind of the calculator page, which creates its own view model as BindingContext and turns
 * its messages into UI. "Alert" shows the no-internet alert, and "News" pushes NotificationPage
 * when Notify is set. Both subscriptions filter on _viewModel, so messages from other view models
 * are ignored. Size changes report the orientation, Reset restores the defaults, and the
 * Entlastung button shows the service text in an alert.
 */
using System;
using velvirio.mobile.bn.viewmodel;
using velvirio.mobile.model.resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace velvirio.mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BruttoNettoPage : ContentPage
    {
        private readonly BruttoNettoViewModel _viewModel;

        public BruttoNettoPage()
        {
            InitializeComponent();
            BindingContext = _viewModel = new BruttoNettoViewModel();

            MessagingCenter.Subscribe<BruttoNettoViewModel>(this, "Alert",
                async sender => await DisplayAlert(AppResources.Alert, AppResources.NoInternetInfo, "OK"), _viewModel);
            // GetVersion sends "News" once the version is known; Notify asks for its page.
            MessagingCenter.Subscribe<BruttoNettoViewModel>(this, "News", async sender =>
            {
                if (_viewModel.Notify)
                {
                    await Navigation.PushAsync(new NotificationPage());
                }
            }, _viewModel);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Height greater than width counts as upright, so 360 × 640 passes true.
            _viewModel.OnSizeChanged(height > width);
        }

        private void OnResetClicked(object sender, EventArgs e)
        {
            _viewModel.SetDefault();
        }

        /// <summary>
        /// An empty answer means offline, where the view model has already sent "Alert".
        /// </summary>
        private async void OnEntlastungClicked(object sender, EventArgs e)
        {
            string text;
            try
            {
                text = await _viewModel.GetEntlastung();
            }
            catch (Exception ex)
            {
                // A failure's message is shown as the alert text instead of escaping this async
                // void handler.
                text = ex.Message;
            }

            if (!string.IsNullOrEmpty(text))
            {
                await DisplayAlert("Entlastung", text, "OK");
            }
        }
    }
}
