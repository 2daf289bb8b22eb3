/*
 * Holds one journal log entry's header as a change-notifying model: its ID, season, date, place,
 * state, bird and photo counts, and any fault details. Every setter follows the same pattern. It
 * returns early when the new value equals the stored one; otherwise it stores the value and calls
 * the inherited OnPropertyChanged with the property's name. The XmlType and XmlRoot attributes
 * place the class and its elements in the given data contract namespace for XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <summary>
    /// AnonymousType means XmlSerializer gives this type no named schema type of its own, and
    /// IsNullable false on the root means a null instance is not written as a nil root element.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class LogHeader : ModelBase
    {
        private int logIDField;

        private int logSeasonIDField;

        private string logDateField;

        private string logCityField;

        private int logStateIDField;

        private string logLocationField;

        private int logBirdCountField;

        private int logPhotoCountField;

        private FaultInfo logFaultInfoField;

        public int LogID
        {
            get
            {
                return this.logIDField;
            }
            set
            {
                // Skipping equal values keeps repeated assignments of the same number from raising
                // change notifications.
                if ((this.logIDField == value))
                {
                    return;
                }

                this.logIDField = value;
                this.OnPropertyChanged("LogID");
            }
        }

        public int LogSeasonID
        {
            get
            {
                return this.logSeasonIDField;
            }
            set
            {
                if ((this.logSeasonIDField == value))
                {
                    return;
                }

                this.logSeasonIDField = value;
                this.OnPropertyChanged("LogSeasonID");
            }
        }

        /// <summary>
        /// Stored as raw text, not a DateTime, so no parsing or format check happens here; two
        /// strings naming the same day in different formats count as a change.
        /// </summary>
        public string LogDate
        {
            get
            {
                return this.logDateField;
            }
            set
            {
                // Ordinal comparison compares raw characters, so replacing a value with one that
                // differs only in letter case counts as a change and notifies.
                if ((string.Equals(this.logDateField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logDateField = value;
                this.OnPropertyChanged("LogDate");
            }
        }

        public string LogCity
        {
            get
            {
                return this.logCityField;
            }
            set
            {
                if ((string.Equals(this.logCityField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logCityField = value;
                this.OnPropertyChanged("LogCity");
            }
        }

        public int LogStateID
        {
            get
            {
                return this.logStateIDField;
            }
            set
            {
                if ((this.logStateIDField == value))
                {
                    return;
                }

                this.logStateIDField = value;
                this.OnPropertyChanged("LogStateID");
            }
        }

        public string LogLocation
        {
            get
            {
                return this.logLocationField;
            }
            set
            {
                if ((string.Equals(this.logLocationField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logLocationField = value;
                this.OnPropertyChanged("LogLocation");
            }
        }

        public int LogBirdCount
        {
            get
            {
                return this.logBirdCountField;
            }
            set
            {
                if ((this.logBirdCountField == value))
                {
                    return;
                }

                this.logBirdCountField = value;
                this.OnPropertyChanged("LogBirdCount");
            }
        }

        public int LogPhotoCount
        {
            get
            {
                return this.logPhotoCountField;
            }
            set
            {
                if ((this.logPhotoCountField == value))
                {
                    return;
                }

                this.logPhotoCountField = value;
                this.OnPropertyChanged("LogPhotoCount");
            }
        }

        /// <summary>
        /// IsNullable makes XmlSerializer write a null fault as an element marked xsi:nil rather
        /// than leaving it out.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public FaultInfo LogFaultInfo
        {
            get
            {
                return this.logFaultInfoField;
            }
            set
            {
                // The static object.Equals treats two nulls as equal and otherwise defers to
                // FaultInfo's Equals, which compares references unless that type overrides it.
                if ((Equals(this.logFaultInfoField, value)))
                {
                    return;
                }

                this.logFaultInfoField = value;
                this.OnPropertyChanged("LogFaultInfo");
            }
        }
    }
}
