using velvirio.mobile.model.Constant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace velvirio.mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        public App()
        {
            // Registers every list value, Monat among them, before a view model converts an Id.
            EnumInitializer.InitializeLicenseEnums();
            InitializeComponent();
            MainPage = new NavigationPage(new BruttoNettoPage());
        }
    }
}
