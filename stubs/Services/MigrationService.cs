// Stand-in for the migration XML service: migration reports (list, filter, read, verify a place,
// submit, validate, subscribe, report misconduct) and the national wildlife refuges.
using System.Globalization;
using System.Xml.Linq;

namespace ValteTra.Stubs.Services
{
    public static class MigrationService
    {
        private static readonly XNamespace Ns = Xml.Migration;

        /// <summary>
        /// The report fields that a submit sends, from their query names to the names a report carries.
        /// </summary>
        private static readonly (string Query, string Field)[] ReportFields =
        {
            ("countryID", "CountryId"), ("city", "City"), ("stateProvID", "StateId"), ("activityLevelID", "ActivityLevelId"), ("timeID", "TimeId"),
            ("temperatureID", "TempId"), ("weatherID", "WeatherId"), ("windDirectionID", "DirectionId"), ("windSpeedID", "SpeedId"),
            ("comments", "Comments"), ("zipCode", "PostalCode"), ("lat", "Lat"), ("lon", "Lon"), ("firstName", "FirstName"),
            ("lastName", "LastName"), ("email", "Email"), ("mobileTypeID", "AppId"), ("flywayID", "FlywayId"),
        };

        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/dumigrationcentralservice/{method}", (string method, HttpRequest request) =>
                Xml.Guard(store, request, () => Handle(store, method.ToLowerInvariant(), request.Query)));
        }

        private static IResult Handle(Store store, string method, IQueryCollection q)
        {
            switch (method)
            {
                case "getlatestmigrationreportheaders":
                    return Xml.Reply(new XElement(Ns + "ArrayOfMigrationReportHeader", store.Reports.OrderByDescending(r => r.SubmitDate).Take(50).Select(r => Report("MigrationReportHeader", r))));
                case "getlatestmigrationreportheadersbyfilterswithcount":
                    return Xml.Reply(new XElement(Ns + "ArrayOfMigrationReportGumboHeader", Filter(store, q).Select(r => Report("MigrationReportGumboHeader", r))));
                case "getmigrationreport":
                    var report = store.Reports.FirstOrDefault(r => r.Id == q.Int("reportid"));
                    return report != null ? Xml.Reply(Report("MigrationReport", report)) : Xml.Error(404, "Not found", "No migration report has this id.");
                case "getreportlocationverification":
                    return Xml.Reply(new XElement(Ns + "ArrayOfMigrationReportVerificationObject", store.Places
                        .Where(p => string.Equals(p.Name, q["city"], StringComparison.OrdinalIgnoreCase) && p.StateId == q.Int("stateProvID") && p.CountryId == q.Int("countryID"))
                        .Select(p => new XElement(Ns + "MigrationReportVerificationObject", new XElement(Ns + "City", p.Name), new XElement(Ns + "StateProvID", p.StateId),
                            new XElement(Ns + "Lat", p.Lat), new XElement(Ns + "Lon", p.Lon), new XElement(Ns + "FlywayID", p.FlywayId)))));
                case "submitpublicmigrationreportwithflyway":
                    var added = new Report { Id = store.NextId(), Type = "Public", SubmitDate = DateTime.Now };
                    foreach (var (query, field) in ReportFields) added.Fields[field] = q[query].ToString();
                    store.Reports.Add(added);
                    return Xml.Reply(Xml.Result(Ns, true, added.Id));
                case "validatemigrationreport":
                    var validated = store.Reports.FirstOrDefault(r => r.Id == q.Int("reportid"));
                    if (validated != null) validated.Validations += q.Int("validationNumber");
                    return Xml.Reply(Xml.Result(Ns, validated != null, validated?.Id, validated?.Validations.ToString()));
                case "submitmigrationreportsubscription":
                    var subscribed = q["email"].ToString().Contains('@');
                    var subscription = FormattableString.Invariant($"{q["email"]} {q["latitude"].ToString().Double()},{q["longitude"].ToString().Double()}");
                    if (subscribed) store.Subscriptions.Add(subscription);
                    return Xml.Reply(Xml.Result(Ns, subscribed, store.Subscriptions.Count, subscription));
                case "submitmigrationreportmisconduct":
                    var reported = store.Reports.FirstOrDefault(r => r.Id == q.Int("reportID"));
                    if (reported != null) reported.MisconductReports++;
                    return Xml.Reply(Xml.Result(Ns, reported != null, reported?.Id, reported?.MisconductReports.ToString()));
                case "getnationalwildliferefugesbystateid":
                    return Xml.Reply(new XElement(Ns + "ArrayOfGeoDataNationalWildLifeRefuge", store.Refuges.Where(r => r.StateId == q.Int("stateId"))
                        .Select(r => new XElement(Ns + "GeoDataNationalWildLifeRefuge", new XElement(Ns + "RefugeName", r.Name), new XElement(Ns + "State", r.State),
                            new XElement(Ns + "Latitude", r.Lat), new XElement(Ns + "Longitude", r.Lon)))));
                default:
                    return Xml.Error(404, "Not found", "The migration service has no method " + method + ".");
            }
        }

        /// <summary>
        /// The reports of the types shown, in the flyways, state, place and radius asked for, submitted on
        /// or after the date, sorted by submit date and cut to the count asked for.
        /// </summary>
        private static IEnumerable<Report> Filter(Store store, IQueryCollection q)
        {
            var types = new[] { ("showAlerts", "Alert"), ("showPublic", "Public"), ("showField", "Field"), ("showBiologists", "Biologist") }
                .Where(t => q.Value(t.Item1) == "true").Select(t => t.Item2).ToList();
            var flyways = q["flywayIDs"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var stateId = q.Int("stateProvID");
            var since = DateTime.TryParseExact(q["submitDate"], "MMddyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : DateTime.MinValue;
            var city = q["city"].ToString();
            var place = store.Places.FirstOrDefault(p => string.Equals(p.Name, city, StringComparison.OrdinalIgnoreCase) && (stateId == 0 || p.StateId == stateId));
            var radius = q.Int("radius");

            var reports = store.Reports.Where(r => types.Contains(r.Type)
                && (flyways.Length == 0 || flyways.Contains(r.Fields.GetValueOrDefault("FlywayId")))
                && (stateId == 0 || r.Fields.GetValueOrDefault("StateId") == stateId.ToString())
                && r.SubmitDate >= since
                && (city.Length == 0 || (radius > 0 && place != null
                    ? Miles(place.Lat, place.Lon, r.Fields.GetValueOrDefault("Lat").Double(), r.Fields.GetValueOrDefault("Lon").Double()) <= radius
                    : string.Equals(r.Fields.GetValueOrDefault("City"), city, StringComparison.OrdinalIgnoreCase))));
            reports = string.Equals(q["sortDirection"], "asc", StringComparison.OrdinalIgnoreCase) ? reports.OrderBy(r => r.SubmitDate) : reports.OrderByDescending(r => r.SubmitDate);
            return reports.Take(q.Int("numberReports") is > 0 and var n ? n : int.MaxValue);
        }

        private static double Miles(double lat1, double lon1, double lat2, double lon2)
        {
            double Rad(double degrees) => degrees * Math.PI / 180;
            var a = Math.Pow(Math.Sin(Rad(lat2 - lat1) / 2), 2) + Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Pow(Math.Sin(Rad(lon2 - lon1) / 2), 2);
            return 3958.8 * 2 * Math.Asin(Math.Sqrt(a));
        }

        private static XElement Report(string name, Report r) => Xml.Element(Ns, name,
            new[] { KeyValuePair.Create("ReportID", r.Id.ToString()), KeyValuePair.Create("ReportType", r.Type), KeyValuePair.Create("SubmitDate", r.SubmitDate.ToString("s")) }
                .Concat(r.Fields.Where(f => f.Value.Length > 0)));
    }
}
