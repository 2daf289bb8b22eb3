/*
 * Pairs a species category id with a species name, with no logic.
 */
namespace ValteTra.Models
{
    public class SpeciesType : IPathKeyable
    {
        public int SpeciesCategoryID { get; set; }
        public string SpeciesName { get; set; }
    }
}
