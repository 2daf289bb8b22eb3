/*
 * Starts an in-process web host once for every test class in the "services" collection and points
 * the API clients' static base addresses at it. xUnit disposes the fixture after the last of those
 * tests, which stops the host.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using ValteTra.ApiClient;
using ValteTra.Stubs.Services;

namespace ValteTra.Tests
{
    [Xunit.CollectionDefinition("services")]
    public class ServicesCollection : Xunit.ICollectionFixture<ServicesFixture>
    {
    }

    /// <summary>
    /// Starts the services' stand-in on a free loopback port, with its seed, once for the tests that use it.
    /// </summary>
    public sealed class ServicesFixture : IDisposable
    {
        public const string ApiKey = "stub-api-key";

        private readonly WebApplication app;

        public ServicesFixture()
        {
            this.app = ServicesHost.Build(new[] { "--urls", "http://127.0.0.1:0" });
            this.app.StartAsync().GetAwaiter().GetResult();
            // Port 0 becomes a real free port only when the host starts, so the address is read
            // after StartAsync has completed.
            this.Address = this.app.Urls.First() + "/";
            FourSquareApiClient.BaseAddress = this.Address;
            ValteTraWebApiRestClient.UsersWebApiAddress = this.Address;
        }

        public string Address { get; }

        public ValteTraRestClient Rest() => new ValteTraRestClient(this.Address, null);

        public void Dispose() => this.app.StopAsync().GetAwaiter().GetResult();
    }
}
