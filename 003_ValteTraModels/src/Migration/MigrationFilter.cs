namespace ValteTra.Models.Migration
{
    /// <summary>
    /// The filter of the migration map. SubmitDate is sent as given, as MMddyyyy.
    /// </summary>
    public class MigrationFilter
    {
        public bool ShowAlerts { get; set; }
        public bool ShowPublic { get; set; }
        public bool ShowField { get; set; }
        public bool ShowBiologists { get; set; }
        /// <summary>
        /// Comma separated flyway ids.
        /// </summary>
        public string FlywayIDs { get; set; }
        public int Radius { get; set; }
        public string City { get; set; }
        public int StateProvID { get; set; }
        public string SubmitDate { get; set; }
        public string SortDirection { get; set; }
        public int NumberReports { get; set; }
    }
}
