/*
 * Builds relative request paths for AccuWeather location searches, current conditions and five-day
 * forecasts, and passes each path to the inherited SendAsync with HTTP GET. Each method returns
 * that task without awaiting it, so the caller awaits the RestResponse and inspects either the
 * model or the RestError. Every path carries the API key as a query parameter and has no scheme or
 * host; the constructor hands the base address and message handler to the base class.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using ValteTra.Models;
using ValteTra.Models.AccuWeather;

namespace ValteTra.ApiClient
{
    public class AccuWeatherRestClient : JsonRestClientBase<RestError>
    {
        /// <summary>
        /// Only a base address and a message handler are taken; the base constructor's two middle
        /// arguments are passed as null.
        /// </summary>
        public AccuWeatherRestClient(string baseAddress, HttpMessageHandler httpMessageHandler) : base(baseAddress, null, null, httpMessageHandler)
        {
        }

        public Task<RestResponse<AccuWeatherLocation, RestError>> GetAccuWeatherLocation(string apiKey, double latitude,
            double longitude, CancellationToken token = default)
        {
            // Both coordinates are formatted with the invariant culture so the decimal separator
            // is always a period: 45.5 stays "45.5" rather than "45,5", which would also clash
            // with the comma that separates latitude from longitude.
            return SendAsync<AccuWeatherLocation>(token, HttpMethod.Get,
                $"locations/v1/cities/geoposition/search?apikey={apiKey}&q={latitude.ToString(CultureInfo.InvariantCulture)},{longitude.ToString(CultureInfo.InvariantCulture)}");
        }

        public Task<RestResponse<AccuWeatherLocation, RestError>> GetAccuWeatherLocationByIp(string apiKey,
            string ipaddress, CancellationToken token = default)
        {
            return SendAsync<AccuWeatherLocation>(token, HttpMethod.Get,
                "locations/v1/cities/ipaddress?apikey=" + apiKey + "&q=" + ipaddress);
        }

        public Task<RestResponse<AccuWeatherLocation[], RestError>> GetAccuWeatherLocationByCityStateCountry(
            string apiKey, string city, string state, string country, CancellationToken token = default)
        {
            // Country and state become path segments through Uri.EscapeDataString, which turns a
            // space into %20, while the city goes into the query through HttpUtility.UrlEncode,
            // which turns it into +, so "New York" is sent as New+York.
            return SendAsync<AccuWeatherLocation[]>(token, HttpMethod.Get,
                "locations/v1/cities/" + Uri.EscapeDataString(country) + "/" + Uri.EscapeDataString(state) + "/search?apikey=" + apiKey + "&q=" + HttpUtility.UrlEncode(city));
        }

        public Task<RestResponse<AccuWeatherCurrentConditions[], RestError>> GetAccuWeatherCurrentConditions(
            string apiKey, string locationKey, CancellationToken token = default)
        {
            // The response is typed as an array of conditions, and details=true is sent on this
            // call and on the forecast call.
            return SendAsync<AccuWeatherCurrentConditions[]>(token, HttpMethod.Get,
                "currentconditions/v1/" + locationKey + "?apikey=" + apiKey + "&details=true");
        }

        public Task<RestResponse<AccuWeather5DayForecast, RestError>> GetAccuWeather5DayForecast(string apiKey,
            string locationKey, CancellationToken token = default)
        {
            return SendAsync<AccuWeather5DayForecast>(token, HttpMethod.Get,
                "forecasts/v1/daily/5day/" + locationKey + "?apikey=" + apiKey + "&details=true");
        }
    }
}
