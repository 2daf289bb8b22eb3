/*
 * Holds an optional numeric level plus a localized name and an English name.
 */
namespace ValteTra.Models
{
    public class Supplementaladminarea
    {
		public int? Level { get; set; }

		public string LocalizedName { get; set; }

		public string EnglishName { get; set; }
	}
}
