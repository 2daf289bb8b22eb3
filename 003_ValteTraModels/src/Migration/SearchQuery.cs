using System;

namespace ValteTra.Models.Migration
{
    /// <summary>
    /// A search over the migration reports, as the search screen fills it.
    /// </summary>
    public class SearchQuery
    {
        public bool MigrationAlerts { get; set; }
        public bool Public { get; set; }
        public bool FieldEditors { get; set; }
        public bool DUBiologists { get; set; }
        /// <summary>
        /// Comma separated flyway ids.
        /// </summary>
        public string FlywayIds { get; set; }
        public int Miles { get; set; }
        public string City { get; set; }
        public int StateId { get; set; }
        public DateTime SubmitDate { get; set; }
    }
}
