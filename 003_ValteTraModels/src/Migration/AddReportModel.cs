/*
 * Carries a new public migration report as plain settable properties with no checks of its own.
 * Each property has a like-named counterpart in MigrationReportHeader, which adds ReportID,
 * ReportType and SubmitDate.
 */
namespace ValteTra.Models.Migration
{
    /// <summary>
    /// A public migration report as it is submitted.
    /// </summary>
    public class AddReportModel
    {
        public int CountryId { get; set; }
        public string City { get; set; }
        public int StateId { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// Unset coordinates stay 0,0, which is itself a valid point.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public int FlywayId { get; set; }
        public int ActivityLevelId { get; set; }
        public int TimeId { get; set; }
        public int TempId { get; set; }
        public int WeatherId { get; set; }
        public int DirectionId { get; set; }
        public int SpeedId { get; set; }
        public string Comments { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public int AppId { get; set; }
    }
}
