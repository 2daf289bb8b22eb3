// Stand-in for the mobile XML service (featured stories, the home content feature, events) and the
// membership XML service (member data, account deletion).
using System.Xml.Linq;

namespace ValteTra.Stubs.Services
{
    public static class MobileService
    {
        private static readonly XNamespace Ns = Xml.Mobile;
        private static readonly XNamespace Member = Xml.Membership;

        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/dumobileservice/GetMobileFeaturedStoriesWithThumb", (HttpRequest request) => Xml.Guard(store, request, () =>
                Xml.Reply(new XElement(Ns + "ArrayOfFeaturedStoryWithThumb", store.Stories.Select(s => new XElement(Ns + "FeaturedStoryWithThumb",
                    new XElement(Ns + "StoryDocumentBlurb", s.Blurb), new XElement(Ns + "StoryDocumentID", s.Id), new XElement(Ns + "StoryDocumentThumbUrl", s.ThumbUrl),
                    new XElement(Ns + "StoryDocumentTitle", s.Title), new XElement(Ns + "StoryDocumentUrl", s.Url)))))));

            app.MapGet("/dumobileservice/GetMobileHomeContentFeature", (HttpRequest request) => Xml.Guard(store, request, () =>
                Xml.Reply(Xml.Result(Ns, store.ContentFeature != null, null, store.ContentFeature))));

            app.MapGet("/dumobileservice/GetEventHeadersByState", (HttpRequest request) => Xml.Guard(store, request, () =>
                Xml.Reply(new XElement(Ns + "ArrayOfEventHeader", store.Events
                    .Where(e => string.Equals(e.State, request.Query["stateAbbreviation"], StringComparison.OrdinalIgnoreCase))
                    .OrderBy(e => e.Date)
                    .Select(e => new XElement(Ns + "EventHeader", Header(e)))))));

            app.MapGet("/dumobileservice/GetEventDetail", (HttpRequest request) => Xml.Guard(store, request, () =>
                store.Events.FirstOrDefault(e => e.Id == request.Query.Int("eventID")) is { } e
                    ? Xml.Reply(new XElement(Ns + "EventDetail", Header(e), new XElement(Ns + "EventDescription", e.Description),
                        new XElement(Ns + "EventLocation", e.Location), new XElement(Ns + "EventContact", e.Contact), new XElement(Ns + "EventEmail", e.Email)))
                    : Xml.Error(404, "Not found", "No event has this id.")));

            app.MapGet("/dumembershipservice/GetMemberData", (HttpRequest request) => Xml.Guard(store, request, () =>
            {
                var q = request.Query;
                var m = store.Members.FirstOrDefault(x => x.MemberId == q["memberId"]);
                if (m == null)
                {
                    return Xml.Reply(new XElement(Member + "Member", new XElement(Member + "MemberFaultInfo",
                        new XElement(Member + "FaultInfoDesc", "No member has this id."), new XElement(Member + "FaultInfoID", 1))));
                }

                // The card images are sized for the screen that asks for them.
                var card = $"/membercards/{m.MemberId}/{q["screenWidth"]}x{q["screenHeight"]}";
                return Xml.Reply(new XElement(Member + "Member",
                    new XElement(Member + "City", m.City), new XElement(Member + "DaysUntilLapse", Math.Max(0, (m.LapseDate - DateTime.Today).Days)),
                    new XElement(Member + "Email", m.Email), new XElement(Member + "FirstName", m.FirstName), new XElement(Member + "LapseDate", m.LapseDate),
                    new XElement(Member + "LastName", m.LastName),
                    new XElement(Member + "MemberCardImages", new XElement(Member + "MemberCardBack", card + "/back"), new XElement(Member + "MemberCardFront", card + "/front")),
                    new XElement(Member + "MemberID", m.MemberId), new XElement(Member + "MemberLevel", m.MemberLevel)));
            }));

            app.MapGet("/dumembershipservice/deleteuseraccount", (HttpRequest request) => Xml.Guard(store, request, () =>
            {
                var webId = request.Query["webid"].ToString();
                if (request.Query["key"] != Hash(webId, store.MembershipKey))
                {
                    return Xml.Reply(new XElement(Member + "Result", new XElement(Member + "ResultIsSuccessful", false), new XElement(Member + "ResultString", "The key is not valid.")));
                }

                var removed = store.Users.RemoveAll(u => string.Equals(u.WebId, webId, StringComparison.OrdinalIgnoreCase))
                    + store.LogUsers.RemoveAll(u => string.Equals(u.WebId, webId, StringComparison.OrdinalIgnoreCase));
                return Xml.Reply(new XElement(Member + "Result", new XElement(Member + "ResultIsSuccessful", removed > 0),
                    new XElement(Member + "ResultString", removed > 0 ? "The account is deleted." : "No account has this web id.")));
            }));
        }

        /// <summary>
        /// The key that the account's owner sends: the MD5 of the lower-case web id, today's date and
        /// the service's own key.
        /// </summary>
        private static string Hash(string webId, string key)
        {
            var bytes = System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes($"{webId.ToLowerInvariant()}_{DateTime.Today:yyyyMMdd}_{key}"));
            return Convert.ToHexStringLower(bytes);
        }

        private static IEnumerable<XElement> Header(Event e) => new[]
        {
            new XElement(Ns + "EventID", e.Id), new XElement(Ns + "EventTitle", e.Title), new XElement(Ns + "EventDate", e.Date),
            new XElement(Ns + "EventCity", e.City), new XElement(Ns + "EventZipCode", e.ZipCode), new XElement(Ns + "EventVenueLatitude", e.Latitude),
            new XElement(Ns + "EventVenueLongitude", e.Longitude), new XElement(Ns + "EventType", e.Type),
        };
    }
}
