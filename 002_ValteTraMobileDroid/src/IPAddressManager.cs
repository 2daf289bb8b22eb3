/*
 * Fetches the device's public IP address as plain text from the configured lookup service over
 * HTTP, giving up after five seconds.
 */
using ValteTra.Mobile.Service;
using System;
using System.Threading.Tasks;

namespace ValteTra.Mobile.Droid
{
    internal class IPAddressManager : IIPAddressManager
    {
        private readonly System.Net.Http.HttpClient _client;

        /// <summary>
        /// The public-IP lookup; runs and tests here point it at the local stand-in.
        /// </summary>
        public static string IpifyAddress { get; set; } = "https://api.ipify.org/";

        public IPAddressManager(System.Net.Http.HttpMessageHandler httpMessageHandler)
        {

            // IpifyAddress is read only here, so changing it later affects only instances created
            // afterwards.
            _client = new System.Net.Http.HttpClient(httpMessageHandler)
            {
                BaseAddress = new Uri(IpifyAddress)
            };
        }

        /// <inheritdoc />
        public async Task<string> GetIPAddressAsync()
        {
            // An empty relative URI requests the base address itself.
            Task<System.Net.Http.HttpResponseMessage> getAddressTask = this._client.GetAsync(string.Empty);

            // Racing the request against a five-second delay bounds the wait; the request is not
            // cancelled when the delay wins.
            Task completedTask = await Task.WhenAny(getAddressTask, Task.Delay(TimeSpan.FromSeconds(5.0))).ConfigureAwait(false);

            //didn't get response in 5 seconds
            if (completedTask != getAddressTask)
                return string.Empty;

            System.Net.Http.HttpResponseMessage response = await getAddressTask.ConfigureAwait(false);

            // Timeouts and error statuses both give an empty string, so callers cannot tell them
            // apart.
            if (!response.IsSuccessStatusCode)
                return string.Empty;

            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }
    }
}
