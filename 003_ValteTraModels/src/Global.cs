/*
 * Plain data shapes with no logic: counts of years, days and weeks to display, a single alert
 * DateTime, and an editor record that holds a name, a state id and a flyway id plus boolean region
 * and visibility flags.
 */
using System;

namespace ValteTra.Models
{
    public class BirdCountFilters
    {
        public int AlertYearsToDisplay { get; set; }
        public int ReportDaysToDisplay { get; set; }
        public int ReportWeeksToDisplay { get; set; }
    }
        
    public class BirdCountValues
    {
        public DateTime dtMigrationAlert { get; set; }
    }

    public class FieldEditor
    {
        public bool Atlantic { get; set; }
        public bool Central { get; set; }
        public bool DUBiologists { get; set; }
        public int FlywayId { get; set; }
        public bool IsProvince { get; set; }
        public bool Mississippi { get; set; }
        public string Name { get; set; }
        public bool Pacific { get; set; }
        public bool Public{ get; set; }
        public int StateId { get; set; }
    }
}
