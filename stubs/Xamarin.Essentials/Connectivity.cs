// Stand-in for the phone's Xamarin.Essentials: no phone runs here, so this assembly takes the
// package's name and holds only the members the app uses. Connectivity answers from the machine's
// network interfaces, and AirplaneMode takes the network away as a phone in airplane mode does.
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None,
        Internet
    }

    public static class Connectivity
    {
        /// <summary>
        /// Set by a test or by the device stand-in; while true the network is reported as None.
        /// </summary>
        public static bool AirplaneMode { get; set; }

        public static NetworkAccess NetworkAccess =>
            !AirplaneMode && NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None;
    }
}
