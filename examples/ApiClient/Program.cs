// The client library against the services' stand-in: sign in, add a journal entry with two
// species, then print that season's bird counts and species totals.
//   dotnet run --project examples/ApiClient -- http://127.0.0.1:5080/
using System;
using System.Linq;
using ValteTra.ApiClient;
using ValteTra.Models.Journal;

const string apiKey = "stub-api-key";
// The first command-line argument, if given, is the service address; otherwise the local default
// is used. The client is disposed when the program ends.
using var client = new ValteTraRestClient(args.FirstOrDefault() ?? "http://127.0.0.1:5080/", null);

// .Result is the payload property of the awaited response, not a blocking Task.Result.
var user = (await client.Authenticate(apiKey, "hunter@example.org", "decoys")).Result;
Console.WriteLine($"Signed in: {user.LogUserFirstName} {user.LogUserLastName} (log user {user.LogUserID})");

var entry = new AddLogModel { LogUserId = user.LogUserID.ToString(), LogDate = DateTime.Today.ToString("yyyy-MM-dd"), LogStateID = 4, LogLocation = "White River" };
// The new entry's id comes back in the inserted-id field and is cast to int for the species and
// lookup calls.
var logId = (int)(await client.AddLogEntry(apiKey, entry)).Result.ResultInsertedID;
// The two species on this entry have six birds between them: 3 unbanded males and 2 unbanded
// females here, and one banded male below.
await client.AddLogSpecies(apiKey, new LogSpecies { LogSpeciesSpeciesID = 1, LogSpeciesMaleNoBand = 3, LogSpeciesFemaleNoBand = 2 }, logId);
await client.AddLogSpecies(apiKey, new LogSpecies { LogSpeciesSpeciesID = 2, LogSpeciesMaleBanded = 1 }, logId);

// The entry is read back for its season id, which the two season queries below use.
var log = (await client.GetLogByLogID(apiKey, logId)).Result;
Console.WriteLine($"Entry {logId}: {log.LoggedSpeciesDisplay}");

var counts = (await client.GetBirdCountsBySeasonID(apiKey, log.LogSeasonID)).Result;
Console.WriteLine($"Season {log.LogSeasonID}: {counts.BirdCountAllSpeciesTotal} birds ({counts.BirdCountAllSpeciesMaleTotal} drakes, {counts.BirdCountAllSpeciesFemaleTotal} hens, {counts.BirdCountAllSpeciesBandedTotal} banded), {counts.BirdCountDucksOnlyTotal} ducks");
foreach (var total in (await client.GetLogSpeciesCountsBySeasonID(apiKey, log.LogSeasonID)).Result.LogSpeciesTotals)
{
    Console.WriteLine($"  {total.LogSpeciesName}: {total.LogSpeciesSpeciesTotal}");
}
