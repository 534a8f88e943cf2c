/*
 * Page for the version news, bound to a NotificationPageViewModel of its own.
 */
using velvirio.mobile.bn.viewmodel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace velvirio.mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPage : ContentPage
    {
        public NotificationPage()
        {
            InitializeComponent();
            BindingContext = new NotificationPageViewModel();
        }
    }
}
