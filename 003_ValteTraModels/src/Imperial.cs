namespace ValteTra.Models
{
    /// <summary>
    /// A value in imperial units, such as an elevation in feet.
    /// </summary>
    public class Imperial
    {
        public double? Value { get; set; }

        public string Unit { get; set; }

        public int UnitType { get; set; }
    }
}
