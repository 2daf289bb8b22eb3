// Stand-in state of the remote services: what seed.json holds, kept in memory and changed by the
// requests.
using System.Text.Json;

namespace ValteTra.Stubs.Services
{
    public class Store
    {
        public string ApiKey { get; set; }
        public string MembershipKey { get; set; }
        public string WeatherApiKey { get; set; }
        public string PlacesApiKey { get; set; }
        public string B2CHeaderName { get; set; }
        public string B2CHeaderKey { get; set; }
        public string ContentFeature { get; set; }
        public List<StateProvince> States { get; set; } = new();
        public List<Species> Species { get; set; } = new();
        public List<LogUser> LogUsers { get; set; } = new();
        public List<Season> Seasons { get; set; } = new();
        public List<LogEntry> Logs { get; set; } = new();
        public List<Story> Stories { get; set; } = new();
        public List<Event> Events { get; set; } = new();
        public List<Member> Members { get; set; } = new();
        public List<User> Users { get; set; } = new();
        public JsonElement AppSettings { get; set; }
        public List<Report> Reports { get; set; } = new();
        public List<Place> Places { get; set; } = new();
        public List<Refuge> Refuges { get; set; } = new();
        public List<WeatherLocation> WeatherLocations { get; set; } = new();
        public List<string> Subscriptions { get; set; } = new();
        private int lastId = 1000;

        public int NextId() => ++this.lastId;

        public static Store Load(string path) =>
            JsonSerializer.Deserialize<Store>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
    }

    public class StateProvince { public int Id { get; set; } public string Name { get; set; } public string Abbreviation { get; set; } public bool IsProvince { get; set; } }
    public class Species { public int Id { get; set; } public string Name { get; set; } public int CategoryId { get; set; } }
    public class LogUser { public int Id { get; set; } public string Email { get; set; } public string Password { get; set; } public string FirstName { get; set; } public string LastName { get; set; } public int StateId { get; set; } public string WebId { get; set; } public string MemberId { get; set; } }
    public class Season { public int Id { get; set; } public int LogUserId { get; set; } public string Desc { get; set; } public DateTime Start { get; set; } public DateTime End { get; set; } }

    public class LogEntry
    {
        public int Id { get; set; }
        public int LogUserId { get; set; }
        public int SeasonId { get; set; }
        public Dictionary<string, string> Fields { get; set; } = new();
        public List<LogSpecies> Species { get; set; } = new();
        public List<LogPhoto> Photos { get; set; } = new();
    }

    public class LogSpecies { public int Id { get; set; } public int SpeciesId { get; set; } public int MaleNoBand { get; set; } public int MaleBanded { get; set; } public int FemaleNoBand { get; set; } public int FemaleBanded { get; set; } public int Total => this.MaleNoBand + this.MaleBanded + this.FemaleNoBand + this.FemaleBanded; }
    public class LogPhoto { public int Id { get; set; } public string FileName { get; set; } }
    public class Story { public int Id { get; set; } public string Title { get; set; } public string Blurb { get; set; } public string Url { get; set; } public string ThumbUrl { get; set; } }
    public class Event { public int Id { get; set; } public string Title { get; set; } public DateTime Date { get; set; } public string City { get; set; } public string State { get; set; } public string ZipCode { get; set; } public string Latitude { get; set; } public string Longitude { get; set; } public string Type { get; set; } public string Description { get; set; } public string Location { get; set; } public string Contact { get; set; } public string Email { get; set; } }
    public class Member { public string MemberId { get; set; } public string FirstName { get; set; } public string LastName { get; set; } public string Email { get; set; } public string City { get; set; } public string MemberLevel { get; set; } public DateTime LapseDate { get; set; } }
    public class User { public string FirstName { get; set; } public string LastName { get; set; } public string Email { get; set; } public string StateId { get; set; } public string WebId { get; set; } public string B2CObjectId { get; set; } }
    public class Report { public int Id { get; set; } public string Type { get; set; } public DateTime SubmitDate { get; set; } public Dictionary<string, string> Fields { get; set; } = new(); public int Validations { get; set; } public int MisconductReports { get; set; } }
    public class Place { public string Name { get; set; } public int StateId { get; set; } public int CountryId { get; set; } public string Cc { get; set; } public double Lat { get; set; } public double Lon { get; set; } public int FlywayId { get; set; } }
    public class Refuge { public string Name { get; set; } public int StateId { get; set; } public string State { get; set; } public double Lat { get; set; } public double Lon { get; set; } }
    public class WeatherLocation { public string Key { get; set; } public string Name { get; set; } public string Country { get; set; } public string State { get; set; } public string Ip { get; set; } public double Lat { get; set; } public double Lon { get; set; } public double ElevationMetres { get; set; } public string WeatherText { get; set; } public int Icon { get; set; } public double TemperatureC { get; set; } public List<ForecastDay> Forecast { get; set; } = new(); }
    public class ForecastDay { public DateTime Date { get; set; } public double MinC { get; set; } public double MaxC { get; set; } public string Day { get; set; } public string Night { get; set; } }
}
