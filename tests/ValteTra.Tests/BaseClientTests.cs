/*
 * Checks how the REST clients report failures: an unauthorized answer, errors below or above a
 * handler's minimum level, error bodies the client cannot parse, a refused connection, and the
 * request log. Each test builds its own client, either against the fixture's address or against
 * port 1 on the loopback address, where nothing listens. Handler calls are recorded in locals so
 * that counts and messages can be compared after the awaited call.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ValteTra.ApiClient;
using Xunit;

namespace ValteTra.Tests
{
    /// <summary>
    /// Tests in the "services" collection share one ServicesFixture instance, and xUnit runs them
    /// one after another, so data one test adds stays visible to later tests.
    /// </summary>
    [Collection("services")]
    public class BaseClientTests
    {
        private readonly ServicesFixture services;

        public BaseClientTests(ServicesFixture services) => this.services = services;

        [Fact]
        public async Task UnauthorizedGoesToHandleUnauthorizedAlone()
        {
            using var client = this.services.Rest();
            var unauthorized = 0;
            var errors = 0;
            // The expected pair (1, 0) shows that a 401 reaches only HandleUnauthorized and never
            // HandleError.
            client.HandleUnauthorized = () => unauthorized++;
            client.HandleError = (status, error) => errors++;

            var response = await client.GetFeaturedStories("wrong");

            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal("Unauthorized", response.Error.Title);
            Assert.Equal((1, 0), (unauthorized, errors));
        }

        [Fact]
        public async Task HandleErrorGetsTheParsedErrorFromItsMinimumLevel()
        {
            using var client = this.services.Rest();
            using var json = new AccuWeatherRestClient(this.services.Address, null);
            RestError seen = null;
            client.HandleError = (status, error) => seen = error;
            json.HandleError = (status, error) => seen = error;

            // With the minimum at 500, the 404 for the unknown event 999 is below it and the
            // handler stays silent. Lowering the minimum to 404 makes the same request reach the
            // handler with the parsed message.
            client.HandleErrorMinLevel = 500;
            await client.GetEventDetail(ServicesFixture.ApiKey, 999);
            Assert.Null(seen);

            client.HandleErrorMinLevel = 404;
            var missing = await client.GetEventDetail(ServicesFixture.ApiKey, 999);
            Assert.Equal("No event has this id.", seen.Message);
            Assert.False(missing.IsSuccess);

            // The second client's handler writes the same local, so this checks that its own
            // parsed error message replaced the earlier one.
            await json.GetAccuWeatherLocationByIp("stub-weather-key", "192.0.2.1");
            Assert.Equal("No location has this address.", seen.Message);
        }

        [Fact]
        public async Task AnErrorBodyInAnotherFormatKeepsItsStatus()
        {
            // With "gone/" appended to the base address, the service answers 404 with a body the
            // client does not parse as an error. HasError therefore stays false while the status
            // is kept.
            using var xml = new ValteTraRestClient(this.services.Address + "gone/", null);
            using var json = new ValteTraWebApiRestClient(this.services.Address, null);

            var empty = await xml.GetFeaturedStories(ServicesFixture.ApiKey);
            var page = await json.SendAsync<ValteTra.Models.ModalContent>(CancellationToken.None, HttpMethod.Get, "dumigrationcentralservice/nothing?apikey=" + ServicesFixture.ApiKey);

            Assert.Equal((HttpStatusCode.NotFound, false), (empty.StatusCode, empty.HasError));
            Assert.Equal((HttpStatusCode.NotFound, false), (page.StatusCode, page.HasError));
            Assert.Contains("no method", page.Response);
        }

        [Fact]
        public async Task AThrownRequestBecomesA500WithItsMessage()
        {
            // Nothing listens on port 1, so the request throws. Both client types must turn that
            // into a failed response with status 500 whose message carries the exception text.
            using var client = new ValteTraRestClient("http://127.0.0.1:1/", null);
            using var json = new ValteTraWebApiRestClient("http://127.0.0.1:1/", null);
            var status = HttpStatusCode.OK;
            client.HandleError = (code, error) => status = code;

            var response = await client.GetFeaturedStories(ServicesFixture.ApiKey);
            var jsonResponse = await json.GetHomeModalContent();

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("refused", response.Message);
            Assert.False(jsonResponse.IsSuccess);
            Assert.Contains("refused", jsonResponse.Message);
        }

        [Fact]
        public async Task LogShowsTheExchangeWithTheAuthorizationMasked()
        {
            using var client = new FourSquareApiClient("stub-places-key", null);
            string log = null;
            // Log keeps only the last text passed. That text must hold the request header with the
            // key replaced by asterisks, the request path and the response body.
            client.Log = text => log = text;

            await client.GetLocationsAsync("Winni");

            Assert.Contains("Request Header - Authorization : ***", log);
            Assert.DoesNotContain("stub-places-key", log);
            Assert.Contains("\"primary\":\"Winnipeg\"", log);
            Assert.Contains("[ API Client - /v3/autocomplete?query=Winni", log);
        }
    }
}
