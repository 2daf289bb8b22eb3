namespace ValteTra.Models
{
    /// <summary>
    /// A point on the globe. Elevation is optional and stays null when the source gives none.
    /// </summary>
    public class Geoposition
    {
		/// <summary>
		/// The latitude for this position
		/// </summary>
		public double Latitude { get; set; }

		/// <summary>
		/// The Longitude for this position.
		/// </summary>
		public double Longitude { get; set; }

		/// <summary>
		/// The elevation for this position, if available.
		/// </summary>
		public Elevation Elevation { get; set; }
	}
}
