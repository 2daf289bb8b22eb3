using System.Threading.Tasks;

namespace ValteTra.Mobile.Service
{
    /// <summary>
    /// Looks up the device's public IP address; empty when it can't be had.
    /// </summary>
    public interface IIPAddressManager
    {
        Task<string> GetIPAddressAsync();
    }
}
