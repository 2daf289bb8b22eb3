/*
 * Models one journal entry for XML exchange: place and date, sighting conditions held as integer
 * IDs, notes, a harvest total, a public-display flag, species and photo lists, and a fault slot.
 * Each setter stores only changed values. It raises notifications both for itself and for the
 * computed members that read it, so a bound view refreshes the totals, the location flag and the
 * summary text when their inputs are replaced. The computed members TotalDrakes, TotalHens,
 * TotalLoggedSpecies, LocationIsNull and LoggedSpeciesDisplay are worked out on each read and
 * never stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class Log : ModelBase
    {
        /// <summary>
        /// The no photos display string
        /// </summary>
        private const string _noPhotos = "0 photos";

        /// <summary>
        /// The no birds display string
        /// </summary>
        private const string _noBirds = "0 birds";

        private int logIDField;

        private int logSeasonIDField;

        /// <summary>
        /// The date is kept as text. Nothing here parses it or checks its format, and its setter
        /// compares it ordinally, character by character.
        /// </summary>
        private string logDateField;

        private string logCityField;

        /// <summary>
        /// A state ID of 0 counts as no state in LocationIsNull.
        /// </summary>
        private int logStateIDField;

        private bool logIsProvinceField;

        private string logLocationField;

        /// <summary>
        /// Coordinates are also text, stored exactly as received.
        /// </summary>
        private string logLatitudeField;

        private string logLongitudeField;

        /// <summary>
        /// Sighting time and weather conditions are held as integer IDs, each set and announced on
        /// its own.
        /// </summary>
        private int logTimeOfSightingIDField;

        private int logWeatherIDField;

        private int logTemperatureIDField;

        private int logWindSpeedIDField;

        private int logWindDirectionIDField;

        private string logNotesField;

        /// <summary>
        /// Nullable, so that no harvest total (null) stays distinct from a total of 0.
        /// </summary>
        private Nullable<int> logTotalHarvestedByGroupField;

        private bool logAllowPublicDisplayField;

        /// <summary>
        /// Both lists start empty, so a new Log reads 0 drakes, 0 hens and "0 birds – 0 photos".
        /// The setters still accept null, which the computed members guard against.
        /// </summary>
        private List<LogSpecies> logLogSpeciesField = new List<LogSpecies>();

        private List<LogPhoto> logLogPhotosField = new List<LogPhoto>();

        private FaultInfo logFaultInfoField;

        /// <remarks/>
        public int LogID
        {
            get
            {
                return this.logIDField;
            }
            set
            {
                // IDs compare as ints, so reassigning the same ID is silent.
                if (this.logIDField == value) return;
                this.logIDField = value;
                NotifyPropertyChanged(x => x.LogID);
            }
        }

        /// <remarks/>
        public int LogSeasonID
        {
            get
            {
                return this.logSeasonIDField;
            }
            set
            {
                if (this.logSeasonIDField == value) return;
                this.logSeasonIDField = value;
                NotifyPropertyChanged(x => x.LogSeasonID);
            }
        }

        /// <remarks/>
        public string LogDate
        {
            get
            {
                return this.logDateField;
            }
            set
            {
                // Ordinal comparison with nulls: null to null returns early, but null to an empty
                // string counts as a change and notifies.
                if (String.Equals(this.logDateField, value, StringComparison.Ordinal)) return;
                this.logDateField = value;
                NotifyPropertyChanged(x => x.LogDate);
            }
        }

        /// <remarks/>
        public string LogCity
        {
            get
            {
                return this.logCityField;
            }
            set
            {
                if (String.Equals(this.logCityField, value, StringComparison.Ordinal)) return;
                this.logCityField = value;
                NotifyPropertyChanged(x => x.LogCity);
            }
        }

        /// <remarks/>
        public int LogStateID
        {
            get
            {
                return this.logStateIDField;
            }
            set
            {
                if (this.logStateIDField == value) return;
                this.logStateIDField = value;
                // LocationIsNull reads LogStateID, so its notification is raised here too. Without
                // it, a binding to that flag would keep showing the old value.
                NotifyPropertyChanged(x => x.LocationIsNull);
                NotifyPropertyChanged(x => x.LogStateID);
            }
        }

        /// <remarks/>
        public bool LogIsProvince
        {
            get
            {
                return this.logIsProvinceField;
            }
            set
            {
                if (this.logIsProvinceField == value) return;
                this.logIsProvinceField = value;
                NotifyPropertyChanged(x => x.LogIsProvince);
            }
        }

        /// <remarks/>
        public string LogLocation
        {
            get
            {
                return this.logLocationField;
            }
            set
            {
                if (String.Equals(this.logLocationField, value, StringComparison.Ordinal)) return;
                this.logLocationField = value;
                // LogLocation feeds both LocationIsNull and the tail of LoggedSpeciesDisplay, so
                // both are announced before the property itself.
                NotifyPropertyChanged(x => x.LocationIsNull);
                NotifyPropertyChanged(x => x.LoggedSpeciesDisplay);
                NotifyPropertyChanged(x => x.LogLocation);
            }
        }

        /// <remarks/>
        public string LogLatitude
        {
            get
            {
                return this.logLatitudeField;
            }
            set
            {
                if (String.Equals(this.logLatitudeField, value, StringComparison.Ordinal)) return;
                this.logLatitudeField = value;
                NotifyPropertyChanged(x => x.LogLatitude);
            }
        }

        /// <remarks/>
        public string LogLongitude
        {
            get
            {
                return this.logLongitudeField;
            }
            set
            {
                if (String.Equals(this.logLongitudeField, value, StringComparison.Ordinal)) return;
                this.logLongitudeField = value;
                NotifyPropertyChanged(x => x.LogLongitude);
            }
        }

        /// <remarks/>
        public int LogTimeOfSightingID
        {
            get
            {
                return this.logTimeOfSightingIDField;
            }
            set
            {
                if (this.logTimeOfSightingIDField == value) return;
                this.logTimeOfSightingIDField = value;
                NotifyPropertyChanged(x => x.LogTimeOfSightingID);
            }
        }

        /// <remarks/>
        public int LogWeatherID
        {
            get
            {
                return this.logWeatherIDField;
            }
            set
            {
                if (this.logWeatherIDField == value) return;
                this.logWeatherIDField = value;
                NotifyPropertyChanged(x => x.LogWeatherID);
            }
        }

        /// <remarks/>
        public int LogTemperatureID
        {
            get
            {
                return this.logTemperatureIDField;
            }
            set
            {
                if (this.logTemperatureIDField == value) return;
                this.logTemperatureIDField = value;
                NotifyPropertyChanged(x => x.LogTemperatureID);
            }
        }

        /// <remarks/>
        public int LogWindSpeedID
        {
            get
            {
                return this.logWindSpeedIDField;
            }
            set
            {
                if (this.logWindSpeedIDField == value) return;
                this.logWindSpeedIDField = value;
                NotifyPropertyChanged(x => x.LogWindSpeedID);
            }
        }

        /// <remarks/>
        public int LogWindDirectionID
        {
            get
            {
                return this.logWindDirectionIDField;
            }
            set
            {
                if (this.logWindDirectionIDField == value) return;
                this.logWindDirectionIDField = value;
                NotifyPropertyChanged(x => x.LogWindDirectionID);
            }
        }

        /// <remarks/>
        public string LogNotes
        {
            get
            {
                return this.logNotesField;
            }
            set
            {
                if (String.Equals(this.logNotesField, value, StringComparison.Ordinal)) return;
                this.logNotesField = value;
                NotifyPropertyChanged(x => x.LogNotes);
            }
        }

        /// <remarks/>
        public Nullable<int> LogTotalHarvestedByGroup
        {
            get
            {
                return this.logTotalHarvestedByGroupField;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against 0 as a change, so
                // clearing the total notifies.
                if (Nullable.Equals(this.logTotalHarvestedByGroupField, value)) return;
                this.logTotalHarvestedByGroupField = value;
                NotifyPropertyChanged(x => x.LogTotalHarvestedByGroup);
            }
        }

        /// <remarks/>
        public bool LogAllowPublicDisplay
        {
            get
            {
                return this.logAllowPublicDisplayField;
            }
            set
            {
                if (this.logAllowPublicDisplayField == value) return;
                this.logAllowPublicDisplayField = value;
                NotifyPropertyChanged(x => x.LogAllowPublicDisplay);
            }
        }

        /// <remarks/>
        public List<LogSpecies> LogLogSpecies
        {
            get
            {
                return this.logLogSpeciesField;
            }
            set
            {
                // The list compares by reference. Add or Remove on the current list changes all
                // three totals and the display text but raises none of these notifications; only
                // assigning a different list, or null, does.
                if (object.Equals(this.logLogSpeciesField, value)) return;
                this.logLogSpeciesField = value;
                // Every computed member that reads LogLogSpecies is announced here, so a new
                // member that reads it needs a line added.
                NotifyPropertyChanged(x => x.TotalDrakes);
                NotifyPropertyChanged(x => x.LoggedSpeciesDisplay);
                NotifyPropertyChanged(x => x.TotalHens);
                NotifyPropertyChanged(x => x.TotalLoggedSpecies);
                NotifyPropertyChanged(x => x.LogLogSpecies);
            }
        }

        /// <remarks/>
        public List<LogPhoto> LogLogPhotos
        {
            get
            {
                return this.logLogPhotosField;
            }
            set
            {
                // Of the computed members, only the display text depends on photos, so it is the
                // one dependent announced.
                if (object.Equals(this.logLogPhotosField, value)) return;
                this.logLogPhotosField = value;
                NotifyPropertyChanged(x => x.LoggedSpeciesDisplay);
                NotifyPropertyChanged(x => x.LogLogPhotos);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public FaultInfo LogFaultInfo
        {
            get
            {
                return this.logFaultInfoField;
            }
            set
            {
                if (object.Equals(this.logFaultInfoField, value)) return;
                this.logFaultInfoField = value;
                NotifyPropertyChanged(x => x.LogFaultInfo);
            }
        }

        /// <summary>
        /// Gets the total drakes.
        /// </summary>
        /// <value>
        /// The total drakes.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public int TotalDrakes
        {
            get
            {
                // "?.Any() != true" covers both a null list (null != true) and an empty one (false
                // != true), returning 0 without calling Sum.
                if (LogLogSpecies?.Any() != true) return 0;
                // Enumerable.Sum over int uses checked arithmetic, so a total beyond int.MaxValue
                // throws OverflowException instead of wrapping around.
                return LogLogSpecies.Sum(x => x.TotalDrakes);
            }
        }

        /// <summary>
        /// Gets the total hens.
        /// </summary>
        /// <value>
        /// The total hens.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public int TotalHens
        {
            get
            {
                // Same null-or-empty guard as TotalDrakes, summing each entry's TotalHens.
                if (LogLogSpecies?.Any() != true) return 0;
                return LogLogSpecies.Sum(x => x.TotalHens);
            }
        }

        /// <summary>
        /// Gets the total logged species.
        /// </summary>
        /// <value>
        /// The total logged species.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public int TotalLoggedSpecies
        {
            get
            {
                // Sums each entry's own Total. That value is read from the entries, not rebuilt
                // here from TotalDrakes and TotalHens.
                if (LogLogSpecies?.Any() != true) return 0;
                return LogLogSpecies.Sum(x => x.Total);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this location is null.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [location is null]; otherwise, <c>false</c>.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        public bool LocationIsNull
        {
            // True only when both parts are absent: the location is null or empty and the state ID
            // is 0. Location "" with state 5 gives false, and location "Bay" with state 0 gives
            // false too.
            get
            {
                // A null LogLocation, as on a new log, is as missing as an empty one.
                return string.IsNullOrEmpty(LogLocation) && LogStateID == 0;
            }
        }

        /// <summary>
        /// Gets the logged species display.
        /// </summary>
        /// <value>
        /// The logged species display.
        /// </value>
        public string LoggedSpeciesDisplay
        {
            get
            {
                // The bird count shown is drakes plus hens; TotalLoggedSpecies is not used in this
                // text.
                var drakes = TotalDrakes;
                var hens = TotalHens;
                var birds = drakes + hens;
                // A null photo list counts as 0 photos.
                var photos = LogLogPhotos?.Count ?? 0;
                // The nested conditional picks the wording. 0 gives the constant "0 birds" with no
                // breakdown, 1 gives the singular and more gives the plural; for example, 2 drakes
                // and 1 hen give "3 birds (2D / 1H)".
                var displayBirds = birds > 0 ? birds == 1 ? $"{birds} bird ({drakes}D / {hens}H)" : $"{birds} birds ({drakes}D / {hens}H)" : _noBirds;
                var displayPhotos = photos > 0 ? photos == 1 ? $"{photos} photo" : $"{photos} photos" : _noPhotos;
                // With 1 photo and location "Marsh" this yields "3 birds (2D / 1H) – 1 photo |
                // Marsh". With no location the string ends in " | ", which TrimEnd removes,
                // leaving "3 birds (2D / 1H) – 1 photo". TrimEnd strips any trailing run of pipes
                // and spaces, so a location ending in those characters loses them too.
                return $"{displayBirds} – {displayPhotos} | {LogLocation}".TrimEnd(new[] { '|', ' ' });
            }
        }
    }
}
