/*
 * Resource dictionary whose entries come from its compiled XAML markup.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace velvirio.mobile.vmbase.theme
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VelvirioLabel : ResourceDictionary
    {
        public VelvirioLabel()
        {
            // Loads the XAML-defined entries; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
