/*
 * Runs the content, membership and migration-report calls of the REST client against the shared
 * services and checks the parsed results. Each test creates and disposes its own client. Data
 * persists in the fixture, so a report submitted in one test becomes the newest header that the
 * list, filter and search calls return. The report tests switch to a culture whose decimal
 * separator is a comma. Coordinates must then still round-trip exactly.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValteTra.ApiClient;
using ValteTra.Models;
using ValteTra.Models.Migration;
using Xunit;

namespace ValteTra.Tests
{
    [Collection("services")]
    public class ContentClientTests
    {
        private const string Key = ServicesFixture.ApiKey;
        private readonly ServicesFixture services;

        public ContentClientTests(ServicesFixture services) => this.services = services;

        [Fact]
        public async Task StoriesHomeContentAndEvents()
        {
            using var client = this.services.Rest();

            var stories = (await client.GetFeaturedStories(Key)).Result.FeaturedStoryWithThumb;
            var feature = (await client.GetContentFeature(Key)).Result;
            var events = (await client.GetEventsByState(Key, "AR")).Result.EventHeader;
            var detail = (await client.GetEventDetail(Key, 301)).Result;
            // Event 999 is unknown to the service, so only the status of the failed response is
            // checked, not its result.
            var missing = await client.GetEventDetail(Key, 999);

            Assert.Equal(new[] { 501, 502 }, stories.Select(s => s.StoryDocumentID));
            Assert.True(feature.ResultIsSuccessful);
            Assert.Contains("Opening day", feature.ResultString);
            Assert.Equal(new[] { "Jonesboro Sporting Clays", "Stuttgart Banquet" }, events.Select(e => e.EventTitle));
            Assert.Equal("Grand Prairie Center", detail.EventLocation);
            Assert.Equal(new DateTime(2026, 12, 19), detail.EventDate);
            Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        }

        [Fact]
        public async Task MemberDataIsReadForTheScreen()
        {
            using var client = this.services.Rest();

            // 800 and 480 go in as the screen size, and the card image path is expected to end in
            // "480x800", with the two numbers in the other order.
            var member = (await client.GetMemberData(Key, "M-1001", 800, 480)).Result;
            // An unknown member still yields a parsed result, but it is invalid and carries fault
            // id 1.
            var unknown = (await client.GetMemberData(Key, "M-0", 800, 480)).Result;

            Assert.True(member.IsValid);
            Assert.Equal("Sponsor", member.MemberLevel);
            Assert.EndsWith("/480x800/front", member.MemberCardImages.MemberCardFront);
            Assert.False(unknown.IsValid);
            Assert.Equal(1, unknown.MemberFaultInfo.FaultInfoID);
        }

        [Fact]
        public async Task SubmittedReportIsListedFilteredSearchedAndRead()
        {
            using var client = this.services.Rest();
            // In German culture, 34.49 would be written "34,49" by culture-sensitive formatting.
            // The read-back value below must still equal 34.49.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            // The comments hold an ampersand and the email a plus sign, both characters that must
            // survive the client's request encoding unchanged.
            var submitted = (await client.PostMigrationReport(Key, new AddReportModel { CountryId = 1, City = "Stuttgart", StateId = 4, Lat = 34.49, Lon = -91.55, FlywayId = 2, ActivityLevelId = 5, Comments = "Big flight & wind", FirstName = "Ada", Email = "ada+ducks@example.org" })).Result;
            var id = submitted.ResultInsertedID;
            var latest = (await client.GetLatestMigrationReportHeaders(Key)).Result.MigrationReportHeader;
            var publicInArkansas = (await client.GetLatestMigrationReportHeadersByFiltersWithCount(Key, new MigrationFilter { ShowPublic = true, StateProvID = 4, SortDirection = "asc", NumberReports = 10 })).Result.MigrationReportGumboHeader;
            var nearStuttgart = (await client.SearchMigrationReports(Key, new SearchQuery { Public = true, FieldEditors = true, City = "Stuttgart", StateId = 4, Miles = 20, SubmitDate = new DateTime(2026, 11, 30) })).Result.MigrationReportGumboHeader;
            var report = (await client.GetMigrationReport(Key, id.ToString())).Result;

            Assert.True(submitted.ResultIsSuccessful);
            // The report just submitted must come first among the latest headers.
            Assert.Equal(id, latest[0].ReportID);
            // With ascending sort, the existing public report 202 comes before the new one in
            // state 4.
            Assert.Equal(new[] { 202, id }, publicInArkansas.Select(r => r.ReportID));
            // The search by city within 20 miles returns the new report ahead of report 201.
            Assert.Equal(new[] { id, 201 }, nearStuttgart.Select(r => r.ReportID));
            Assert.Equal(ReportType.Public, report.ReportType);
            Assert.Equal("Big flight & wind", report.Comments);
            Assert.Equal(34.49, report.Lat);
            Assert.Equal("ada+ducks@example.org", report.Email);
        }

        [Fact]
        public async Task ReportsAreVerifiedValidatedSubscribedAndReported()
        {
            using var client = this.services.Rest();
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            // With IsProvince set, the lookup finds exactly one place. The same city without it
            // finds none, because CountryId follows IsProvince.
            var place = (await client.GetReportLocationVerification(Key, new VerificationModel { City = "Winnipeg", StateProvId = 63, IsProvince = true })).Result.MigrationReportVerificationObject.Single();
            var notInCanada = (await client.GetReportLocationVerification(Key, new VerificationModel { City = "Winnipeg", StateProvId = 63 })).Result.MigrationReportVerificationObject;
            var validated = (await client.ValidateReport(Key, "202", 1)).Result;
            var subscribed = (await client.Subscribe(Key, "ada+ducks@example.org", 34.5, -91.5)).Result;
            // A value that is not an email address must be refused, while the valid subscription
            // echoes the address and coordinates.
            var badEmail = (await client.Subscribe(Key, "nobody", 34.5, -91.5)).Result;
            var misconduct = (await client.ReportMisconduct(Key, "203")).Result;
            // Report "9" is unknown, so reporting misconduct on it fails, while report "203"
            // succeeds.
            var unknown = (await client.ReportMisconduct(Key, "9")).Result;

            Assert.Equal(49.8951, place.Lat);
            Assert.Empty(notInCanada);
            Assert.True(validated.ResultIsSuccessful);
            Assert.Equal("1", validated.ResultString);
            Assert.Equal((true, "ada+ducks@example.org 34.5,-91.5"), (subscribed.ResultIsSuccessful, subscribed.ResultString));
            Assert.False(badEmail.ResultIsSuccessful);
            Assert.True(misconduct.ResultIsSuccessful);
            Assert.False(unknown.ResultIsSuccessful);
        }
    }
}
