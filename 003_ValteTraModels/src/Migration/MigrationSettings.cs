/*
 * Holds migration alert settings read from JSON: whether comments require login, whether the alert
 * is pinned, and its title, description, item URL and coordinates. Each JsonProperty names the
 * JSON key explicitly, so renaming a C# property leaves the key unchanged. VerificationModel is a
 * plain carrier of a city and a state or province, with no change notification.
 */
using Newtonsoft.Json;

namespace ValteTra.Models.Migration
{
    /// <summary>
    /// Set up from the CMS for migration.
    /// </summary>
    public class MigrationSettings : ModelBase
    {
        private bool forceLoginForComments;

        [JsonProperty("ForceLoginForComments")]
        public bool ForceLoginForComments
        {
            get { return forceLoginForComments; }
            set
            {
                // Each setter returns early on an equal value, so assigning the same settings
                // twice raises notifications only the first time.
                if (forceLoginForComments == value) return;
                forceLoginForComments = value;
                NotifyPropertyChanged(x => x.ForceLoginForComments);
            }
        }

        private bool migrationAlertIsPinned;

        [JsonProperty("MigrationAlertIsPinned")]
        public bool MigrationAlertIsPinned
        {
            get { return migrationAlertIsPinned; }
            set
            {
                if (migrationAlertIsPinned == value) return;
                migrationAlertIsPinned = value;
                NotifyPropertyChanged(x => x.MigrationAlertIsPinned);
            }
        }

        private string migrationAlertItemTitle;

        [JsonProperty("MigrationAlertItemTitle")]
        public string MigrationAlertItemTitle
        {
            get { return migrationAlertItemTitle; }
            set
            {
                // For strings, == compares values ordinally, so null and an empty string count as
                // different and switching between them notifies.
                if (migrationAlertItemTitle == value) return;
                migrationAlertItemTitle = value;
                NotifyPropertyChanged(x => x.MigrationAlertItemTitle);
            }
        }

        private string migrationAlertItemDesc;

        [JsonProperty("MigrationAlertItemDesc")]
        public string MigrationAlertItemDesc
        {
            get { return migrationAlertItemDesc; }
            set
            {
                if (migrationAlertItemDesc == value) return;
                migrationAlertItemDesc = value;
                NotifyPropertyChanged(x => x.MigrationAlertItemDesc);
            }
        }

        private string migrationAlertItemUrl;

        [JsonProperty("MigrationAlertItemUrl")]
        public string MigrationAlertItemUrl
        {
            get { return migrationAlertItemUrl; }
            set
            {
                if (migrationAlertItemUrl == value) return;
                migrationAlertItemUrl = value;
                NotifyPropertyChanged(x => x.MigrationAlertItemUrl);
            }
        }

        private double migrationAlertItemLat;

        [JsonProperty("MigrationAlertItemLat")]
        public double MigrationAlertItemLat
        {
            get { return migrationAlertItemLat; }
            set
            {
                // With double ==, NaN never equals itself, so assigning NaN notifies on every set,
                // while 0.0 and -0.0 compare equal and do not.
                if (migrationAlertItemLat == value) return;
                migrationAlertItemLat = value;
                NotifyPropertyChanged(x => x.MigrationAlertItemLat);
            }
        }

        private double migrationAlertItemLon;

        [JsonProperty("MigrationAlertItemLon")]
        public double MigrationAlertItemLon
        {
            get { return migrationAlertItemLon; }
            set
            {
                if (migrationAlertItemLon == value) return;
                migrationAlertItemLon = value;
                NotifyPropertyChanged(x => x.MigrationAlertItemLon);
            }
        }
    }

    /// <summary>
    /// A (de-designed) model class to share with the Verifying method.
    /// </summary>
    public class VerificationModel
    {
        /// <summary>
        /// Auto-properties with no notification; this class does not derive from ModelBase.
        /// </summary>
        public string City { get; set; }
        public int StateProvId { get; set; }
        public bool IsProvince { get; set; }
        /// <summary>
        /// Derived on each read: IsProvince true gives 2 and false gives 1. It has no setter, so
        /// only IsProvince changes it.
        /// </summary>
        public int CountryId { get { return IsProvince ? 2 : 1; } }
    }
}
