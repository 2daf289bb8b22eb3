// Stand-in host of the remote services that the ValteTra clients call: builds the web application
// on the given urls, loads the seed and maps each service's paths.
using System.Globalization;
using System.Xml.Linq;

namespace ValteTra.Stubs.Services
{
    public static class ServicesHost
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            LogService.Map(app, store);
            MobileService.Map(app, store);
            MigrationService.Map(app, store);
            WebApi.Map(app, store);
            return app;
        }
    }

    /// <summary>
    /// Writes the XML replies: each element in the service's data-contract namespace.
    /// </summary>
    public static class Xml
    {
        public static readonly XNamespace Log = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService";
        public static readonly XNamespace Mobile = "http://schemas.datacontract.org/2004/07/DuMobileService";
        public static readonly XNamespace Membership = "http://schemas.datacontract.org/2004/07/DuMembershipService";
        public static readonly XNamespace Migration = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService";

        public static IResult Reply(XElement element) => Results.Content(element.ToString(SaveOptions.DisableFormatting), "application/xml");

        public static XElement Element(XNamespace ns, string name, IEnumerable<KeyValuePair<string, string>> fields, params object[] content) =>
            new XElement(ns + name, fields.Where(f => f.Value != null).Select(f => new XElement(ns + f.Key, f.Value)), content);

        public static XElement Result(XNamespace ns, bool success, object insertedId = null, string text = null) =>
            new XElement(ns + "Result", new XElement(ns + "ResultInsertedID", insertedId ?? 0), new XElement(ns + "ResultIsSuccessful", success), text == null ? null : new XElement(ns + "ResultString", text));

        public static IResult Error(int status, string title, string message) =>
            Results.Content(new XElement("RestError", new XElement("Title", title), new XElement("Message", message)).ToString(), "application/xml", null, status);

        /// <summary>
        /// Answers 401 to a wrong api key, else the reply, made while no other request changes the store.
        /// </summary>
        public static IResult Guard(Store store, HttpRequest request, Func<IResult> reply)
        {
            if (request.Query["apikey"] != store.ApiKey) return Unauthorized();
            lock (store)
            {
                return reply();
            }
        }

        public static IResult Unauthorized() => Error(401, "Unauthorized", "The api key is not valid.");

        public static int Int(this IQueryCollection query, string name) => int.TryParse(query[name], out var value) ? value : 0;

        /// <summary>
        /// A query value as the XML carries it: booleans in lower case, numbers and text as sent.
        /// </summary>
        public static string Value(this IQueryCollection query, string name) =>
            bool.TryParse(query[name], out var flag) ? (flag ? "true" : "false") : query[name].ToString();

        public static double Double(this string text) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;
    }
}
