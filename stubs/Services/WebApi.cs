// Stand-in for the JSON services: the app's web API (app settings, users, the user-auth check),
// the weather service, place autocomplete and the public-IP lookup.
using System.Text.Json;

namespace ValteTra.Stubs.Services
{
    public static class WebApi
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/duapp/appsettings/{setting}", (string setting, HttpRequest request) =>
            {
                if (setting.Equals("getaccuweatherinformation", StringComparison.OrdinalIgnoreCase))
                {
                    // The weather service is this host, asked with its own key.
                    return request.Query["apikey"] != store.ApiKey
                        ? Error(401, "The api key is not valid.")
                        : Results.Json(new { ApiKey = store.WeatherApiKey, BaseUrl = $"{request.Scheme}://{request.Host}/" });
                }

                return store.AppSettings.TryGetProperty(setting.ToLowerInvariant().Replace("get", string.Empty), out var value) ? Results.Json(value) : Error(404, "No such setting.");
            });

            app.MapGet("/users/1.0/user/{by}/{id}", (string by, string id, HttpRequest request) =>
            {
                if (request.Query["apikey"] != store.ApiKey) return Error(401, "The api key is not valid.");
                lock (store)
                {
                    var user = store.Users.FirstOrDefault(u => string.Equals(by.Equals("webid", StringComparison.OrdinalIgnoreCase) ? u.WebId : u.B2CObjectId, id, StringComparison.OrdinalIgnoreCase));
                    return user != null ? Results.Json(user) : Error(404, "No user has this id.");
                }
            });

            app.MapGet("/users/addnewusertotbusers/{firstName}/{lastName}/{stateId}/{email}/{b2cObjectId}/{webId}/app", (string firstName, string lastName, string stateId, string email, string b2cObjectId, string webId) =>
            {
                lock (store)
                {
                    if (store.Users.Any(u => u.B2CObjectId == b2cObjectId)) return Error(409, "A user has this B2C object id already.");
                    // An empty web id asks for a new one.
                    // A slash in a name stays escaped in its route value.
                    var user = new User { FirstName = Uri.UnescapeDataString(firstName), LastName = Uri.UnescapeDataString(lastName), StateId = stateId, Email = Uri.UnescapeDataString(email), B2CObjectId = b2cObjectId, WebId = webId.Trim('0', '-').Length == 0 ? Guid.NewGuid().ToString() : webId };
                    store.Users.Add(user);
                    return Results.Json(user);
                }
            });

            // The access token names the B2C object id of the user it was issued to.
            app.MapGet("/auth/me", (HttpRequest request) =>
            {
                var token = request.Headers.Authorization.ToString();
                lock (store)
                {
                    var user = store.Users.FirstOrDefault(u => token == "Bearer " + u.B2CObjectId);
                    return user != null && request.Headers[store.B2CHeaderName] == store.B2CHeaderKey ? Results.Json(user) : Error(401, "Not signed in.");
                }
            });

            MapWeather(app, store);

            app.MapGet("/v3/autocomplete", (HttpRequest request) =>
            {
                var query = request.Query["query"].ToString();
                if (request.Headers.Authorization != store.PlacesApiKey) return Error(401, "The api key is not valid.");
                if (request.Query["types"] != "geo" || string.IsNullOrEmpty(request.Query["session_token"])) return Error(400, "A geo search needs types=geo and a session token.");
                return Results.Json(new
                {
                    results = store.Places.Where(p => query.Length > 0 && p.Name.Contains(query, StringComparison.OrdinalIgnoreCase)).Select(p => new
                    {
                        type = "geo",
                        text = new { primary = p.Name, secondary = p.Cc, highlight = new[] { new { start = p.Name.IndexOf(query, StringComparison.OrdinalIgnoreCase), length = query.Length } } },
                        geo = new { name = p.Name, center = new { latitude = p.Lat, longitude = p.Lon }, cc = p.Cc, type = "locality" },
                    }),
                });
            });

            // The public-IP lookup answers with the caller's address.
            app.MapGet("/", (HttpContext context) => context.Connection.RemoteIpAddress?.ToString());
        }

        private static void MapWeather(WebApplication app, Store store)
        {
            IResult Weather(HttpRequest request, Func<IResult> reply) => request.Query["apikey"] != store.WeatherApiKey ? Error(401, "The api key is not valid.") : reply();

            // The language and details query values, which the real service accepts, are not read
            // here, and the reply is always the seeded location nearest q in squared degrees, even
            // when q lies far from all of them.
            app.MapGet("/locations/v1/cities/geoposition/search", (HttpRequest request) => Weather(request, () =>
            {
                var at = request.Query["q"].ToString().Split(',');
                if (at.Length != 2) return Error(400, "q is latitude,longitude.");
                double lat = at[0].Double(), lon = at[1].Double();
                return Results.Json(Location(store.WeatherLocations.MinBy(l => Math.Pow(l.Lat - lat, 2) + Math.Pow(l.Lon - lon, 2))));
            }));

            // Only an address seeded on a location is found, and any other gets 404, where the
            // real service places any public address.
            app.MapGet("/locations/v1/cities/ipaddress", (HttpRequest request) => Weather(request, () =>
                store.WeatherLocations.FirstOrDefault(l => l.Ip == request.Query["q"]) is { } location ? Results.Json(Location(location)) : Error(404, "No location has this address.")));

            app.MapGet("/locations/v1/cities/{country}/{state}/search", (string country, string state, HttpRequest request) => Weather(request, () =>
                Results.Json(store.WeatherLocations.Where(l => string.Equals(l.Country, country, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(l.State, state, StringComparison.OrdinalIgnoreCase)
                    && l.Name.StartsWith(request.Query["q"].ToString(), StringComparison.OrdinalIgnoreCase)).Select(Location))));

            // LocalObservationDateTime is this host's clock at the request, not the time a reading
            // was taken as the real service reports it, and no metric or details flag changes the
            // reply.
            app.MapGet("/currentconditions/v1/{key}", (string key, HttpRequest request) => Weather(request, () =>
                store.WeatherLocations.FirstOrDefault(l => l.Key == key) is { } l
                    ? Results.Json(new[] { new { LocalObservationDateTime = DateTime.Now, l.WeatherText, WeatherIcon = l.Icon, Temperature = Units(l.TemperatureC, "C", 17, Fahrenheit(l.TemperatureC), "F", 18) } })
                    : Error(404, "No location has this key.")));

            // The metric flag is not read, so the days always come in Fahrenheit, which the real
            // service gives only by default, and the headline severity is fixed at 4 instead of
            // following the forecast.
            app.MapGet("/forecasts/v1/daily/5day/{key}", (string key, HttpRequest request) => Weather(request, () =>
                store.WeatherLocations.FirstOrDefault(l => l.Key == key) is { } l
                    ? Results.Json(new
                    {
                        Headline = new { EffectiveDate = l.Forecast[0].Date, Text = l.Forecast[0].Day, Severity = 4 },
                        DailyForecasts = l.Forecast.Take(5).Select(d => new
                        {
                            d.Date,
                            Temperature = new { Minimum = new { Value = Fahrenheit(d.MinC), Unit = "F", UnitType = 18 }, Maximum = new { Value = Fahrenheit(d.MaxC), Unit = "F", UnitType = 18 } },
                            Day = new { IconPhrase = d.Day },
                            Night = new { IconPhrase = d.Night },
                        }),
                    })
                    : Error(404, "No location has this key.")));
        }

        private static double Fahrenheit(double celsius) => Math.Round(celsius * 9 / 5 + 32, 1);

        private static object Units(double metric, string metricUnit, int metricType, double imperial, string imperialUnit, int imperialType) => new
        {
            Metric = new { Value = metric, Unit = metricUnit, UnitType = metricType },
            Imperial = new { Value = imperial, Unit = imperialUnit, UnitType = imperialType },
        };

        private static object Location(WeatherLocation l) => new
        {
            l.Key,
            LocalizedName = l.Name,
            EnglishName = l.Name,
            GeoPosition = new { Latitude = l.Lat, Longitude = l.Lon, Elevation = Units(l.ElevationMetres, "m", 5, Math.Round(l.ElevationMetres * 3.28084), "ft", 0) },
            SupplementalAdminAreas = new[] { new { Level = 1, LocalizedName = l.State, EnglishName = l.State } },
        };

        private static IResult Error(int status, string message) => Results.Json(new { Title = "Error " + status, Message = message }, (JsonSerializerOptions)null, null, status);
    }
}
