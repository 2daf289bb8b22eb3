/*
 * Sends free-text place searches to a places autocomplete service and returns geographic matches,
 * using the JSON client base for sending, parsing and error callbacks. The API key goes in each
 * request's Authorization header, and one session token per instance links all of that instance's
 * searches.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValteTra.Models;
using System.Web;

namespace ValteTra.ApiClient
{
    public class FourSquareApiClient : JsonRestClientBase<RestError>
    {
        private readonly string _sessionToken;

        /// <summary>
        /// The places service; runs and tests here point it at the local stand-in.
        /// </summary>
        public static string BaseAddress { get; set; } = "https://api.foursquare.com";

        public FourSquareApiClient(string apiKey, HttpMessageHandler httpMessageHandler) : base(BaseAddress, null, null, httpMessageHandler)
        {
            Client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", apiKey);

            // Format "N" gives 32 hex digits with no dashes, and each new instance starts a new
            // session.
            _sessionToken = Guid.NewGuid().ToString("N");
        }

        #region Locations

        public Task<RestResponse<Locations, RestError>> GetLocationsAsync(string searchText)
        {
            // UrlEncode keeps the text valid inside the query; for example "New York" becomes
            // "New+York".
            var eSearchText = HttpUtility.UrlEncode(searchText);

            // The leading slash replaces any path in BaseAddress, and CancellationToken.None
            // leaves the client timeout as the only limit.
            return SendAsync<Locations>(CancellationToken.None, HttpMethod.Get, "/v3/autocomplete?query=" + eSearchText + "&types=geo&session_token=" + _sessionToken);
        }

        #endregion
    }
}
