using velvirio.mobile.model.Dto;
using velvirio.mobile.vmbase.@base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace velvirio.mobile.bn.viewmodel
{
    public class NotificationPageViewModel 
        : BaseViewModel
    {
        IList<VELVIRIOWerbung> source;

        public ObservableCollection<VELVIRIOWerbung> VELVIRIOWerbungs { get; private set; }

       
        public NotificationPageViewModel() : base()
        {
            Major = Summary.VersionSet?.Major;
            Minor = Summary.VersionSet?.Minor;

            // Built from Year and Month, not Major and Minor; with no VersionSet this yields
            // "Version: .".
            VersionNummer = string.Format("Version: {0}.{1}", Summary.VersionSet?.Year, Summary.VersionSet?.Month);

            // The constructor returns before loading finishes, and VELVIRIOWerbungs is null until then.
            Task.Run(async () => { await CreateVELVIRIOLohnWerbungCollection(); }); 
        }

        private async Task CreateVELVIRIOLohnWerbungCollection()
        {
            try
            {
                source = await LohnService.GetWerbungs();

                 // The collection is replaced, not filled, so only the property-changed
                 // notification tells the page about the new items.
                 VELVIRIOWerbungs = new ObservableCollection<VELVIRIOWerbung>(source);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                throw;
            }
            finally
            {
                // Runs whether loading succeeded or failed, so the page always refreshes; after a
                // failure VELVIRIOWerbungs stays null. The call goes to the main thread because this
                // method runs on a pool thread.
                Device.BeginInvokeOnMainThread(NotifyOutputChanged);
            }
        }

        protected override void NotifyInputChanged()
        {
        }
        protected override void NotifyOutputChanged()
        {
            OnPropertyChanged(GetPropertyName<ObservableCollection<VELVIRIOWerbung>>(() => this.VELVIRIOWerbungs));
        }

        public string VersionNummer { get; set; }
    }
}
