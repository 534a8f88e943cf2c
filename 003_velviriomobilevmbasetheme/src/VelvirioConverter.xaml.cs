/*
 * Compiled XAML resource dictionary whose constructor fills itself with the resources declared in
 * its markup.
 */
namespace velvirio.mobile.vmbase.theme
{
    using System.Runtime.CompilerServices;
    using velvirio.mobile.vmbase.converter;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VelvirioConverter : ResourceDictionary
    {
        public VelvirioConverter()
        {
            // Without this call, none of the markup's resources are added to the dictionary.
            InitializeComponent();
        }
    }
}
