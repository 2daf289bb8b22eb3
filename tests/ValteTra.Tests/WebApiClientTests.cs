/*
 * Runs the REST clients against the shared host from ServicesFixture, with one test each for app
 * settings, the user lifecycle, weather lookups and place search. Each test builds its own clients
 * from the fixture's address. Each test also sends a wrong key and expects 401 Unauthorized.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ValteTra.ApiClient;
using ValteTra.Models;
using Xunit;

namespace ValteTra.Tests
{
    /// <summary>
    /// Joins the "services" collection so the fixture is shared, and xUnit runs this class's tests
    /// serially with the other classes in that collection.
    /// </summary>
    [Collection("services")]
    public class WebApiClientTests
    {
        private const string Key = ServicesFixture.ApiKey;
        private const string WeatherKey = "stub-weather-key";
        private readonly ServicesFixture services;

        public WebApiClientTests(ServicesFixture services) => this.services = services;

        [Fact]
        public async Task AppSettingsAreRead()
        {
            using var client = new ValteTraWebApiRestClient(this.services.Address, null);

            var modal = (await client.GetHomeModalContent()).Result;
            var nav = (await client.GetHomeNavItemContent()).Result;
            var map = (await client.GetMigrationMapSettings()).Result;
            var weather = (await client.GetAccuWeatherApiInformation(Key)).Result;
            var refused = await client.GetAccuWeatherApiInformation("wrong");

            Assert.Equal("Season dates", modal.Title);
            Assert.Equal("migration.png", nav.Image);
            Assert.Equal("Cold front", map.MigrationAlertItemTitle);
            Assert.Equal(-91.55, map.MigrationAlertItemLon);
            Assert.Equal(WeatherKey, weather.ApiKey);
            Assert.Equal(this.services.Address, weather.BaseUrl);
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
        }

        [Fact]
        public async Task AnAddedUserIsFoundSignedInAndDeletedWithTheRightKeyOnly()
        {
            using var client = new ValteTraWebApiRestClient(this.services.Address, null);
            using var rest = this.services.Rest();
            // A fresh GUID in "N" form (32 hex digits, no dashes) gives each run its own B2C
            // object ID, so repeated runs don't find an earlier user.
            var objectId = Guid.NewGuid().ToString("N");

            // The last name contains a slash, and the assertion below expects it back unchanged
            // from GetUserByWebId.
            var added = await client.AddNewUserToTbUsers(Key, new UserAuthMyDuIn { firstName = "Bo", lastName = "Lane/Hale", stateId = "42", email = "bo@example.org", b2cObjectId = objectId });
            // The web ID is parsed from the raw response body because AddNewUserToTbUsers returns
            // the HTTP response itself, not a typed result.
            var webId = JsonConvert.DeserializeObject<User>(await added.Content.ReadAsStringAsync()).WebId;
            var byWebId = (await client.GetUserByWebId(Key, webId)).Result;
            var byObjectId = (await client.GetUserByB2CObjectId(Key, objectId)).Result;
            // Unlike the other calls, this one takes the address with its trailing slash trimmed
            // and the header name and value as separate arguments. The second call sends a wrong
            // header value and must be refused.
            var me = await client.CheckUserInUserAuthApi(this.services.Address.TrimEnd('/'), "Ocp-Apim-Subscription-Key", "stub-b2c-key", objectId);
            var wrongHeader = await client.CheckUserInUserAuthApi(this.services.Address.TrimEnd('/'), "Ocp-Apim-Subscription-Key", "nope", objectId);
            // The wrong-key delete must fail and leave the user in place, otherwise the
            // correct-key delete on the next line could not succeed.
            var wrongKey = (await rest.DeleteAccount(Key, webId, "not-the-key")).Result;
            var deleted = (await rest.DeleteAccount(Key, webId, "stub-membership-key")).Result;

            Assert.Equal(HttpStatusCode.OK, added.StatusCode);
            Assert.Equal(("bo@example.org", "Lane/Hale"), (byWebId.Email, byWebId.LastName));
            Assert.Equal(webId, byObjectId.WebId);
            Assert.Equal(HttpStatusCode.OK, me.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, wrongHeader.StatusCode);
            Assert.False(wrongKey.ResultIsSuccessful);
            Assert.True(deleted.ResultIsSuccessful);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetUserByWebId(Key, webId)).StatusCode);
        }

        [Fact]
        public async Task WeatherLocationsConditionsAndForecast()
        {
            using var client = new AccuWeatherRestClient(this.services.Address, null);
            // With a comma-decimal culture, 35.0 and -90.2 would format as "35,0" and "-90,2" if
            // the client used the current culture. The expected keys therefore show that the
            // coordinates are sent correctly.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            var nearest = (await client.GetAccuWeatherLocation(WeatherKey, 35.0, -90.2)).Result;
            var byIp = (await client.GetAccuWeatherLocationByIp(WeatherKey, "203.0.113.7")).Result;
            var byCity = (await client.GetAccuWeatherLocationByCityStateCountry(WeatherKey, "Stutt", "AR", "US")).Result;
            var now = (await client.GetAccuWeatherCurrentConditions(WeatherKey, "2188")).Result.Single();
            var forecast = (await client.GetAccuWeather5DayForecast(WeatherKey, "331")).Result;
            var refused = await client.GetAccuWeatherCurrentConditions("wrong", "2188");

            Assert.Equal("331", nearest.Key);
            Assert.Equal(77, nearest.GeoPosition.Elevation.Metric.Value);
            Assert.Equal("Stuttgart", byIp.LocalizedName);
            Assert.Equal("2188", byCity.Single().Key);
            Assert.Equal("Fog", now.WeatherText);
            Assert.Equal(40.1, now.Temperature.Imperial.Value);
            Assert.Equal(5, forecast.DailyForecasts.Length);
            Assert.Equal(50, forecast.DailyForecasts[0].Temperature.Maximum.Value);
            Assert.Equal("Showers", forecast.DailyForecasts[0].Night.IconPhrase);
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
        }

        [Fact]
        public async Task PlacesMatchTheQueryWithTheRightKey()
        {
            // This client takes the places key rather than an address, so it reaches the host
            // through the static FourSquareApiClient.BaseAddress that the fixture sets.
            using var client = new FourSquareApiClient("stub-places-key", null);
            using var refused = new FourSquareApiClient("wrong", null);

            var result = (await client.GetLocationsAsync("boro")).Result.Results.Single();

            Assert.Equal("Jonesboro", result.Text.Primary);
            // The value 5 is the offset of "boro" in "Jonesboro", because J, o, n, e and s occupy
            // indexes 0 to 4.
            Assert.Equal(5, result.Text.Highlight.Single().Start);
            Assert.Equal(35.8423, result.Geo.Center.Latitude);
            Assert.Equal(HttpStatusCode.Unauthorized, (await refused.GetLocationsAsync("boro")).StatusCode);
        }
    }
}
