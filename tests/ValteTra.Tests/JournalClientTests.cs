/*
 * Covers the journal calls: sign-in and account creation, log entries with species and photos,
 * season and user totals, updates and deletes, and state and refuge lookups. NewUser creates a
 * fresh account for each test that needs one. Its season, counts and logs then start empty even
 * though the shared fixture keeps data across tests. Ids returned by the insert calls come back
 * unsigned and are cast to int before they are passed to later calls.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ValteTra.ApiClient;
using ValteTra.Models.Journal;
using Xunit;

namespace ValteTra.Tests
{
    [Collection("services")]
    public class JournalClientTests
    {
        private const string Key = ServicesFixture.ApiKey;
        private readonly ServicesFixture services;

        public JournalClientTests(ServicesFixture services) => this.services = services;

        private async Task<int> NewUser(ValteTraRestClient client)
        {
            // A GUID in "N" format is 32 hex digits without hyphens, so the address differs on
            // every call and CreateAccount never sees a duplicate. A null fault info means the
            // account was created.
            var user = (await client.CreateAccount(Key, Guid.NewGuid().ToString("N") + "@example.org", "pw", "New", "Hunter", "4")).Result;
            Assert.Null(user.LogUserFaultInfo);
            return user.LogUserID;
        }

        /// <summary>
        /// Only unbanded drakes and hens are set; banded counts keep their default of zero.
        /// </summary>
        private static LogSpecies Species(int speciesId, int drakes, int hens) =>
            new LogSpecies { LogSpeciesSpeciesID = speciesId, LogSpeciesMaleNoBand = drakes, LogSpeciesFemaleNoBand = hens };

        [Fact]
        public async Task SignInFindsTheAccountAndRefusesAWrongPassword()
        {
            using var client = this.services.Rest();

            var user = (await client.Authenticate(Key, "hunter@example.org", "decoys")).Result;
            var wrong = (await client.Authenticate(Key, "hunter@example.org", "nope")).Result;
            var created = (await client.CreateAccount(Key, "fresh@example.org", "pw", "Fresh", "Start", "42")).Result;
            // Creating the same address a second time must fail with a fault rather than make a
            // second account.
            var again = (await client.CreateAccount(Key, "fresh@example.org", "pw", "Fresh", "Start", "42")).Result;
            var byWebId = (await client.GetLogUserIDByWebID(Key, created.LogUserWebID)).Result;

            Assert.Equal(1, user.LogUserID);
            Assert.Equal("M-1001", user.LogUserMemberID);
            Assert.True(wrong.LogUserFaultInfo.IsFaulted);
            Assert.Equal(42, created.LogUserStateID);
            Assert.True(again.LogUserFaultInfo.IsFaulted);
            // The id found by web id comes back in the unsigned ResultInsertedID, hence the cast
            // on the expected value.
            Assert.Equal((uint)created.LogUserID, byWebId.ResultInsertedID);
        }

        [Fact]
        public async Task AnEntryWithSpeciesAndAPhotoIsCountedInItsSeason()
        {
            using var client = this.services.Rest();
            var userId = await NewUser(client);

            var logId = (int)(await client.AddLogEntry(Key, new AddLogModel { LogUserId = userId.ToString(), LogDate = "2026-11-21", LogStateID = 4, LogLocation = "Cache River #2", LogTotalHarvestedByGroup = 5 })).Result.ResultInsertedID;
            // Species 1 gets 2 drakes and 1 hen, and species 3 gets 1 drake. That totals 4 birds:
            // 3 drakes and 1 hen.
            await client.AddLogSpecies(Key, Species(1, 2, 1), logId);
            await client.AddLogSpecies(Key, Species(3, 1, 0), logId);
            await client.AddLogPhoto(Key, new LogPhoto { LogPhotoLogID = logId, LogPhotoFileName = "dawn.jpg" });

            var season = (await client.GetSeasonsByLogUserID(Key, userId)).Result.Season.Single();
            var log = (await client.GetLogByLogID(Key, logId)).Result;
            var header = (await client.GetLogHeadersBySeasonID(Key, season.SeasonID)).Result.LogHeader.Single();
            var counts = (await client.GetBirdCountsBySeasonID(Key, season.SeasonID)).Result;
            var totals = (await client.GetLogSpeciesCountsBySeasonID(Key, season.SeasonID)).Result.LogSpeciesTotals;

            Assert.Equal("2026-2027", season.SeasonDesc);
            Assert.Equal(1, season.SeasonLogCount);
            // Traced from the species above: 2+1 drakes give "3D", 1 hen gives "1H", and 4 birds
            // in all. The single photo is written in the singular, followed by the location.
            Assert.Equal("4 birds (3D / 1H) – 1 photo | Cache River #2", log.LoggedSpeciesDisplay);
            Assert.Equal(5, log.LogTotalHarvestedByGroup);
            Assert.Equal(4, header.LogBirdCount);
            Assert.Equal(1, header.LogPhotoCount);
            Assert.Equal(4, counts.BirdCountAllSpeciesTotal);
            // The ducks-only total of 3 counts the three birds of species 1 and leaves out the one
            // bird of species 3.
            Assert.Equal(3, counts.BirdCountDucksOnlyTotal);
            Assert.Equal(new[] { "Mallard", "Canada Goose" }, totals.Select(t => t.LogSpeciesName));
            Assert.Equal(4u, (await client.GetTotalLogSpeciesCountByLogUserID(Key, userId)).Result.ResultInsertedID);
            Assert.Equal(1u, (await client.GetLogCountByLogUserID(Key, userId)).Result.ResultInsertedID);
            // The first per-user species total is the three birds of species 1.
            Assert.Equal(3, (await client.GetLogSpeciesCountsByLogUserID(Key, userId)).Result.LogSpeciesTotals[0].LogSpeciesSpeciesTotal);
        }

        [Fact]
        public async Task UpdatesAndDeletesChangeTheStoredEntry()
        {
            using var client = this.services.Rest();
            var userId = await NewUser(client);
            var logId = (int)(await client.AddLogEntry(Key, new AddLogModel { LogUserId = userId.ToString(), LogDate = "2026-12-01", LogStateID = 4, LogLocation = "Bayou" })).Result.ResultInsertedID;
            var speciesId = (await client.AddLogSpecies(Key, Species(1, 1, 1), logId)).Result.ResultInsertedID;
            var photoId = (await client.AddLogPhoto(Key, new LogPhoto { LogPhotoLogID = logId, LogPhotoFileName = "a.jpg" })).Result.ResultInsertedID;

            var log = (await client.GetLogByLogID(Key, logId)).Result;
            // The notes include an ampersand, which must come back unchanged after the update.
            log.LogNotes = "Windy & cold";
            log.LogLocation = "Bayou #3";
            Assert.True((await client.UpdateLog(Key, log, userId.ToString())).Result.ResultIsSuccessful);
            var species = log.LogLogSpecies.Single();
            species.LogSpeciesMaleNoBand = 4;
            // Drakes go from 1 to 4 with 1 hen kept, so the stored total becomes 5.
            Assert.True((await client.UpdateLogSpecies(Key, species, logId)).Result.ResultIsSuccessful);
            var updated = (await client.GetLogByLogID(Key, logId)).Result;
            Assert.Equal("Windy & cold", updated.LogNotes);
            Assert.Equal(5, updated.TotalLoggedSpecies);

            Assert.True((await client.DeletePhotoById(Key, new LogPhoto { LogPhotoID = (int)photoId })).Result.ResultIsSuccessful);
            Assert.True((await client.DeleteSpecies(Key, new LogSpecies { LogSpeciesID = (int)speciesId })).Result.ResultIsSuccessful);
            // After the photo and the only species are removed, the display line shows zero counts
            // with plural words and the updated location.
            Assert.Equal("0 birds – 0 photos | Bayou #3", (await client.GetLogByLogID(Key, logId)).Result.LoggedSpeciesDisplay);
            Assert.True((await client.DeleteLog(Key, logId)).Result.ResultIsSuccessful);
            // Deleting the same log a second time must fail.
            Assert.False((await client.DeleteLog(Key, logId)).Result.ResultIsSuccessful);
            // The season's log list may come back null, so it is replaced by an empty list before
            // the check.
            Assert.Empty((await client.GetLogsBySeasonID(Key, updated.LogSeasonID)).Result.Log ?? new());
        }

        [Fact]
        public async Task StateProvinceAndRefugesAreReadByStateId()
        {
            using var client = this.services.Rest();

            // State id 63 must be read as a province, unlike the state ids used for the refuges.
            var state = (await client.GetStateProvinceByStateID(Key, 63)).Result;
            var refuges = (await client.GetNationalWildlifeRefugeByStateID(Key, 4)).Result.GeoDataNationalWildLifeRefuge;

            Assert.Equal("Manitoba", state.StateProvinceName);
            Assert.True(state.StateProvinceIsProvince);
            Assert.Equal(new[] { "White River", "Cache River" }, refuges.Select(r => r.RefugeName));
            Assert.All(refuges, r => Assert.Equal("AR", r.State));
        }
    }
}
