namespace ValteTra.Models
{
    /// <summary>
    /// A value in metric units, such as an elevation in metres.
    /// </summary>
    public class Metric
    {
        public double? Value { get; set; }

        public string Unit { get; set; }

        public int UnitType { get; set; }
    }
}
