/*
 * Code-behind for a compiled XAML resource dictionary, which loads its resources when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace velvirio.mobile.vmbase.theme
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VelvirioPicker : ResourceDictionary
    {
        public VelvirioPicker()
        {
            // Without this call the dictionary holds none of its XAML-defined entries.
            InitializeComponent();
        }
    }
}
