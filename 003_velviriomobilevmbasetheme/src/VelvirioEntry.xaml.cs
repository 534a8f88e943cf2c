namespace velvirio.mobile.vmbase.theme
{
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VelvirioEntry : ResourceDictionary
    {
        public VelvirioEntry()
        {
            // Loads VelvirioEntryStyle; width becomes 100 on iOS/Android, 150 on UWP.
            InitializeComponent();
        }
    }
}
