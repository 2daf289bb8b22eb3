namespace ValteTra.Models.AccuWeather
{
    /// <summary>
    /// A weather location; its Key names it in the conditions and forecast requests.
    /// </summary>
    public class AccuWeatherLocation
    {
        public string Key { get; set; }

        public string LocalizedName { get; set; }

        public string EnglishName { get; set; }

        public Geoposition GeoPosition { get; set; }

        public Supplementaladminarea[] SupplementalAdminAreas { get; set; }
    }
}
