/*
 * Typed calls to the app's web API, built on the JSON client base. Most methods supply only a
 * relative path and a result type, and SendAsync does the sending, parsing and callbacks. The two
 * user-account calls near the end build their own HttpClient and return the raw
 * HttpResponseMessage task, without going through the base's error handling or logging.
 */
using ValteTra.Models;
using ValteTra.Models.AccuWeather;
using ValteTra.Models.Migration;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ValteTra.ApiClient
{
    public class ValteTraWebApiRestClient : JsonRestClientBase<RestError>
    {
        #region Properties

        /// <summary>
        /// The users web API that AddNewUserToTbUsers calls; runs and tests here point it at the local stand-in.
        /// </summary>
        public static string UsersWebApiAddress { get; set; } = "https://webapi.wetlands.example/";

        #endregion

        #region Construction

        public ValteTraWebApiRestClient(string baseAddress, HttpMessageHandler httpMessageHandler)
            : base(baseAddress, null, null, httpMessageHandler)
        {
        }

        #endregion

        #region Initialization

        public Task<RestResponse<ModalContent, RestError>> GetHomeModalContent(CancellationToken token = default(CancellationToken))
        {
            // The path has no leading slash, so it is appended to the base address's path when
            // that path ends with a slash.
            return SendAsync<ModalContent>(token, HttpMethod.Get, "duapp/appsettings/gethomemodalcontent");
        }

        public Task<RestResponse<HomeNavItem, RestError>> GetHomeNavItemContent(CancellationToken token = default(CancellationToken))
        {
            return SendAsync<HomeNavItem>(token, HttpMethod.Get, "duapp/appsettings/gethomenavitem");
        }

        #endregion

        #region App Settings

        public Task<RestResponse<MigrationSettings, RestError>> GetMigrationMapSettings(CancellationToken token = default(CancellationToken))
        {
            return SendAsync<MigrationSettings>(token, HttpMethod.Get, "duapp/appsettings/getmigrationmapsettings");
        }

        public Task<RestResponse<AccuWeatherApiInformation, RestError>> GetAccuWeatherApiInformation(string apiKey, CancellationToken token = default(CancellationToken))
        {
            // The key is inserted unescaped and then passes through string.Format. It must not
            // contain &, # or braces, and a brace throws FormatException.
            return SendAsync<AccuWeatherApiInformation>(token, HttpMethod.Get, $"duapp/appsettings/getaccuweatherinformation?apikey={apiKey}");
        }

        #endregion

        #region Users

        public Task<RestResponse<User, RestError>> GetUserByWebId(string apiKey, string webId, CancellationToken token = default(CancellationToken))
        {
            // The webId and apiKey are inserted as given, so the same limits on &, #, / and braces
            // apply.
            return SendAsync<User>(token, HttpMethod.Get, $"users/1.0/User/webid/{webId}?apikey={apiKey}");
        }

        public Task<RestResponse<User, RestError>> GetUserByB2CObjectId(string apiKey, string b2cObjectId, CancellationToken token = default(CancellationToken))
        {
            return SendAsync<User>(token, HttpMethod.Get, $"users/1.0/user/b2cobjectid/{b2cObjectId}?apikey={apiKey}");
        }

        public Task<HttpResponseMessage> AddNewUserToTbUsers(string apiKey, UserAuthMyDuIn userIn)
        {
            // build out the webapi url to call
            var uri = "users/addnewusertotbusers";

            // EscapeDataString keeps names and email within one path segment; for example, "Mary
            // Ann" becomes "Mary%20Ann". A null value throws ArgumentNullException before any
            // request is made.
            uri += "/" + Uri.EscapeDataString(userIn.firstName);
            uri += "/" + Uri.EscapeDataString(userIn.lastName);
            uri += "/" + userIn.stateId;
            uri += "/" + Uri.EscapeDataString(userIn.email);
            uri += "/" + userIn.b2cObjectId;
            uri += "/00000000-0000-0000-0000-000000000000/app";

            uri = UsersWebApiAddress + uri;

            // The catch sees only exceptions thrown before GetAsync returns its task, and then
            // starts one more request with a new client. Network failures surface from the
            // returned task instead.
            try
            {
                return new HttpClient().GetAsync(uri);
            }
            catch (Exception)
            {
                return new HttpClient().GetAsync(uri);
            }
        }

        public Task<HttpResponseMessage> CheckUserInUserAuthApi(string b2cApiUrl, string b2cAuthHeaderProperty, string b2cApiKey, string accessToken)
        {
            var client = new HttpClient();
            var request = new HttpRequestMessage(HttpMethod.Get, $"{b2cApiUrl}/auth/me");
            // Clearing first leaves only the bearer token and the caller-named key header.
            // ResponseContentRead completes the task only after the whole body is buffered.
            request.Headers.Clear();
            request.Headers.Add("Authorization", $"Bearer {accessToken}");
            request.Headers.Add(b2cAuthHeaderProperty, b2cApiKey);

            try
            {
                return client.SendAsync(request, HttpCompletionOption.ResponseContentRead);
            }
            catch (Exception)
            {
                return client.SendAsync(request, HttpCompletionOption.ResponseContentRead);
            }
        }

        #endregion
    }
}
