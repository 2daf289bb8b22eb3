/*
 * Groups a Metric value and an Imperial value under one Elevation.
 */
namespace ValteTra.Models
{
    public class Elevation
    {
		public Metric Metric { get; set; }

		public Imperial Imperial { get; set; }
	}
}
