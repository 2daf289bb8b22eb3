// Stand-in for the waterfowlers log XML service: log users, seasons, journal entries with their
// species and photos, and the counts and totals computed from them.
using System.Globalization;
using System.Xml.Linq;

namespace ValteTra.Stubs.Services
{
    public static class LogService
    {
        private static readonly XNamespace Ns = Xml.Log;

        /// <summary>
        /// The entry fields that AddLog2 and UpdateLog2 take, by their query names.
        /// </summary>
        private static readonly string[] LogFields =
        {
            "logDate", "logCity", "logStateID", "logLocation", "logLatitude", "logLongitude", "logTimeOfSightingID", "logWeatherID",
            "logTemperatureID", "logWindSpeedID", "logWindDirectionID", "logNotes", "logTotalHarvestedByGroup", "logAllowPublicDisplay",
        };

        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/duwaterfowlerslogservice/{method}", (string method, HttpRequest request) =>
                Xml.Guard(store, request, () => Handle(store, method.ToLowerInvariant(), request.Query)));
        }

        private static IResult Handle(Store store, string method, IQueryCollection q)
        {
            switch (method)
            {
                case "authenticateloguser2":
                    var user = store.LogUsers.FirstOrDefault(u => string.Equals(u.Email, q["email"], StringComparison.OrdinalIgnoreCase) && u.Password == q["password"]);
                    return Xml.Reply(user != null ? LogUser(user) : Fault("LogUser", 1, "Invalid email or password."));
                case "addloguser2":
                    if (store.LogUsers.Any(u => string.Equals(u.Email, q["email"], StringComparison.OrdinalIgnoreCase)))
                        return Xml.Reply(Fault("LogUser", 2, "An account with this email already exists."));
                    var added = new LogUser { Id = store.NextId(), Email = q["email"], Password = q["password"], FirstName = q["firstName"], LastName = q["lastName"], StateId = q.Int("stateID"), WebId = Guid.NewGuid().ToString() };
                    store.LogUsers.Add(added);
                    return Xml.Reply(LogUser(added));
                case "getloguseridbywebid":
                    var byWeb = store.LogUsers.FirstOrDefault(u => string.Equals(u.WebId, q["webID"], StringComparison.OrdinalIgnoreCase));
                    return Xml.Reply(Xml.Result(Ns, byWeb != null, byWeb?.Id));
                case "getseasonsbyloguserid":
                    return Xml.Reply(new XElement(Ns + "ArrayOfSeason", store.Seasons.Where(s => s.LogUserId == q.Int("logUserID")).Select(s => Season(store, s))));
                case "getlogheadersbyseasonid":
                    return Xml.Reply(new XElement(Ns + "ArrayOfLogHeader", InSeason(store, q).Select(LogHeader)));
                case "getlogsbyseasonid":
                    return Xml.Reply(new XElement(Ns + "ArrayOfLog", InSeason(store, q).Select(l => Log(store, l))));
                case "getlogbylogid":
                    var log = store.Logs.FirstOrDefault(l => l.Id == q.Int("logID"));
                    return log != null ? Xml.Reply(Log(store, log)) : Xml.Error(404, "Not found", "No log has this id.");
                case "getlogcountbyloguserid":
                    return Xml.Reply(Xml.Result(Ns, true, store.Logs.Count(l => l.LogUserId == q.Int("logUserID"))));
                case "addlog2":
                    return AddLog(store, q);
                case "updatelog2":
                    var updated = store.Logs.FirstOrDefault(l => l.Id == q.Int("logID") && l.LogUserId == q.Int("logUserID"));
                    if (updated != null) SetFields(updated, q);
                    return Xml.Reply(Xml.Result(Ns, updated != null, updated?.Id));
                case "deletelogbylogid":
                    return Xml.Reply(Xml.Result(Ns, store.Logs.RemoveAll(l => l.Id == q.Int("logID")) > 0));
                case "addlogspecies2":
                    var target = store.Logs.FirstOrDefault(l => l.Id == q.Int("logSpeciesLogID"));
                    if (target == null) return Xml.Reply(Xml.Result(Ns, false));
                    var species = SetCounts(new LogSpecies { Id = store.NextId() }, q);
                    target.Species.Add(species);
                    return Xml.Reply(Xml.Result(Ns, true, species.Id));
                case "updatelogspecies2":
                    var existing = store.Logs.Where(l => l.Id == q.Int("logSpeciesLogID")).SelectMany(l => l.Species).FirstOrDefault(s => s.Id == q.Int("logSpeciesID"));
                    if (existing != null) SetCounts(existing, q);
                    return Xml.Reply(Xml.Result(Ns, existing != null, existing?.Id));
                case "deletelogspeciesbylogspeciesid":
                    return Xml.Reply(Xml.Result(Ns, store.Logs.Sum(l => l.Species.RemoveAll(s => s.Id == q.Int("logSpeciesID"))) > 0));
                case "addlogphoto2":
                    var photoLog = store.Logs.FirstOrDefault(l => l.Id == q.Int("logID"));
                    if (photoLog == null || string.IsNullOrEmpty(q["photoFileName"])) return Xml.Reply(Xml.Result(Ns, false));
                    var photo = new LogPhoto { Id = store.NextId(), FileName = q["photoFileName"] };
                    photoLog.Photos.Add(photo);
                    return Xml.Reply(Xml.Result(Ns, true, photo.Id));
                case "deletelogphotobylogphotoid":
                    return Xml.Reply(Xml.Result(Ns, store.Logs.Sum(l => l.Photos.RemoveAll(p => p.Id == q.Int("logPhotoID"))) > 0));
                case "getbirdcountsbyseasonid":
                    return Xml.Reply(BirdCounts(store, InSeason(store, q).SelectMany(l => l.Species).ToList()));
                case "gettotallogspeciescountbyloguserid":
                    return Xml.Reply(Xml.Result(Ns, true, store.Logs.Where(l => l.LogUserId == q.Int("logUserID")).SelectMany(l => l.Species).Sum(s => s.Total)));
                case "getlogspeciescountsbyseasonid":
                    return Xml.Reply(SpeciesTotals(store, InSeason(store, q)));
                case "getlogspeciescountsbyloguserid":
                    return Xml.Reply(SpeciesTotals(store, store.Logs.Where(l => l.LogUserId == q.Int("logUserID"))));
                case "getstateprovincebystateid":
                    var state = store.States.FirstOrDefault(s => s.Id == q.Int("stateID"));
                    return state != null
                        ? Xml.Reply(new XElement(Ns + "StateProvince", new XElement(Ns + "StateProvinceID", state.Id), new XElement(Ns + "StateProvinceName", state.Name), new XElement(Ns + "StateProvinceAbbreviation", state.Abbreviation), new XElement(Ns + "StateProvinceIsProvince", state.IsProvince)))
                        : Xml.Error(404, "Not found", "No state or province has this id.");
                default:
                    return Xml.Error(404, "Not found", "The log service has no method " + method + ".");
            }
        }

        private static IEnumerable<LogEntry> InSeason(Store store, IQueryCollection q) => store.Logs.Where(l => l.SeasonId == q.Int("seasonID"));

        private static IResult AddLog(Store store, IQueryCollection q)
        {
            var userId = q.Int("logUserID");
            if (store.LogUsers.All(u => u.Id != userId)) return Xml.Reply(Xml.Result(Ns, false));
            var date = DateTime.TryParse(q["logDate"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed) ? parsed.Date : DateTime.Today;
            var season = store.Seasons.FirstOrDefault(s => s.LogUserId == userId && s.Start <= date && date <= s.End);
            if (season == null)
            {
                // A season runs from the first of September to the end of August.
                var startYear = date.Month >= 9 ? date.Year : date.Year - 1;
                season = new Season { Id = store.NextId(), LogUserId = userId, Desc = $"{startYear}-{startYear + 1}", Start = new DateTime(startYear, 9, 1), End = new DateTime(startYear + 1, 8, 31) };
                store.Seasons.Add(season);
            }

            var log = new LogEntry { Id = store.NextId(), LogUserId = userId, SeasonId = season.Id };
            SetFields(log, q);
            store.Logs.Add(log);
            return Xml.Reply(Xml.Result(Ns, true, log.Id));
        }

        private static void SetFields(LogEntry log, IQueryCollection q)
        {
            foreach (var field in LogFields)
            {
                // An empty harvest total means "not entered", so the reply leaves it out.
                var value = q.Value(field);
                log.Fields["L" + field.Substring(1)] = value.Length == 0 && field == "logTotalHarvestedByGroup" ? null : value;
            }
        }

        private static LogSpecies SetCounts(LogSpecies species, IQueryCollection q)
        {
            species.SpeciesId = q.Int("logSpeciesSpeciesID");
            species.MaleNoBand = q.Int("logSpeciesMaleNoBand");
            species.MaleBanded = q.Int("logSpeciesMaleBanded");
            species.FemaleNoBand = q.Int("logSpeciesFemaleNoBand");
            species.FemaleBanded = q.Int("logSpeciesFemaleBanded");
            return species;
        }

        private static XElement Fault(string root, int id, string text) =>
            new XElement(Ns + root, new XElement(Ns + root + "FaultInfo", new XElement(Ns + "FaultInfoDesc", text), new XElement(Ns + "FaultInfoDisplayDesc", text), new XElement(Ns + "FaultInfoID", id)));

        private static XElement LogUser(LogUser u) => new XElement(Ns + "LogUser",
            new XElement(Ns + "LogUserEmail", u.Email), new XElement(Ns + "LogUserFirstName", u.FirstName), new XElement(Ns + "LogUserID", u.Id),
            new XElement(Ns + "LogUserLastName", u.LastName), new XElement(Ns + "LogUserMemberID", u.MemberId), new XElement(Ns + "LogUserStateID", u.StateId),
            new XElement(Ns + "LogUserWebID", u.WebId));

        private static XElement Season(Store store, Season s) => new XElement(Ns + "Season",
            new XElement(Ns + "SeasonID", s.Id), new XElement(Ns + "SeasonLogUserID", s.LogUserId), new XElement(Ns + "SeasonDesc", s.Desc),
            new XElement(Ns + "SeasonDateStart", s.Start.ToString("yyyy-MM-dd")), new XElement(Ns + "SeasonDateEnd", s.End.ToString("yyyy-MM-dd")),
            new XElement(Ns + "SeasonLogCount", store.Logs.Count(l => l.SeasonId == s.Id)));

        private static XElement LogHeader(LogEntry l) => new XElement(Ns + "LogHeader",
            new XElement(Ns + "LogID", l.Id), new XElement(Ns + "LogSeasonID", l.SeasonId), new XElement(Ns + "LogDate", l.Fields.GetValueOrDefault("LogDate")),
            new XElement(Ns + "LogCity", l.Fields.GetValueOrDefault("LogCity")), new XElement(Ns + "LogStateID", l.Fields.GetValueOrDefault("LogStateID")),
            new XElement(Ns + "LogLocation", l.Fields.GetValueOrDefault("LogLocation")), new XElement(Ns + "LogBirdCount", l.Species.Sum(s => s.Total)),
            new XElement(Ns + "LogPhotoCount", l.Photos.Count));

        private static XElement Log(Store store, LogEntry l)
        {
            var isProvince = store.States.FirstOrDefault(s => s.Id.ToString() == l.Fields.GetValueOrDefault("LogStateID"))?.IsProvince ?? false;
            return Xml.Element(Ns, "Log", new[] { KeyValuePair.Create("LogID", l.Id.ToString()), KeyValuePair.Create("LogSeasonID", l.SeasonId.ToString()) }.Concat(l.Fields),
                new XElement(Ns + "LogIsProvince", isProvince),
                new XElement(Ns + "LogLogSpecies", l.Species.Select(s => new XElement(Ns + "LogSpecies",
                    new XElement(Ns + "LogSpeciesID", s.Id), new XElement(Ns + "LogSpeciesLogID", l.Id), new XElement(Ns + "LogSpeciesSpeciesID", s.SpeciesId),
                    new XElement(Ns + "LogSpeciesMaleNoBand", s.MaleNoBand), new XElement(Ns + "LogSpeciesMaleBanded", s.MaleBanded),
                    new XElement(Ns + "LogSpeciesFemaleNoBand", s.FemaleNoBand), new XElement(Ns + "LogSpeciesFemaleBanded", s.FemaleBanded)))),
                new XElement(Ns + "LogLogPhotos", l.Photos.Select(p => new XElement(Ns + "LogPhoto",
                    new XElement(Ns + "LogPhotoID", p.Id), new XElement(Ns + "LogPhotoLogID", l.Id), new XElement(Ns + "LogPhotoFileName", p.FileName)))));
        }

        /// <summary>
        /// The season's counts over all species, and over the ducks alone (species category 1).
        /// </summary>
        private static XElement BirdCounts(Store store, List<LogSpecies> species)
        {
            var ducks = species.Where(s => store.Species.FirstOrDefault(x => x.Id == s.SpeciesId)?.CategoryId == 1).ToList();
            return new XElement(Ns + "BirdCounts", Counts("AllSpecies", species), Counts("DucksOnly", ducks));
        }

        private static IEnumerable<XElement> Counts(string group, List<LogSpecies> s)
        {
            int femaleBanded = s.Sum(x => x.FemaleBanded), femaleNoBand = s.Sum(x => x.FemaleNoBand), maleBanded = s.Sum(x => x.MaleBanded), maleNoBand = s.Sum(x => x.MaleNoBand);
            var counts = new (string, int)[]
            {
                ("BandedTotal", femaleBanded + maleBanded), ("FemaleBanded", femaleBanded), ("FemaleNoBand", femaleNoBand), ("FemaleTotal", femaleBanded + femaleNoBand),
                ("MaleBanded", maleBanded), ("MaleNoBand", maleNoBand), ("MaleTotal", maleBanded + maleNoBand), ("NoBandTotal", femaleNoBand + maleNoBand),
                ("Total", femaleBanded + femaleNoBand + maleBanded + maleNoBand),
            };
            return counts.Select(c => new XElement(Ns + ("BirdCount" + group + c.Item1), c.Item2));
        }

        private static XElement SpeciesTotals(Store store, IEnumerable<LogEntry> logs) => new XElement(Ns + "ArrayOfLogSpeciesTotals",
            logs.SelectMany(l => l.Species).GroupBy(s => s.SpeciesId).OrderBy(g => g.Key).Select(g => new XElement(Ns + "LogSpeciesTotals",
                new XElement(Ns + "LogSpeciesFemaleBanded", g.Sum(s => s.FemaleBanded)), new XElement(Ns + "LogSpeciesFemaleNoBand", g.Sum(s => s.FemaleNoBand)),
                new XElement(Ns + "LogSpeciesID", g.Key), new XElement(Ns + "LogSpeciesMaleBanded", g.Sum(s => s.MaleBanded)),
                new XElement(Ns + "LogSpeciesMaleNoBand", g.Sum(s => s.MaleNoBand)),
                new XElement(Ns + "LogSpeciesName", store.Species.FirstOrDefault(x => x.Id == g.Key)?.Name),
                new XElement(Ns + "LogSpeciesSpeciesTotal", g.Sum(s => s.Total)))));
    }
}
