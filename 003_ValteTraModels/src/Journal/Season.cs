/*
 * Holds one user's season as a change-notifying model: its ID, owner, description, start and end
 * dates, log count and fault details. Every setter returns early on an equal value and otherwise
 * stores it and calls OnPropertyChanged with the property name. Assigning the same value twice
 * therefore notifies only once.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class Season : ModelBase
    {
        private int seasonIDField;

        /// <summary>
        /// Owner's user ID; the class does not check it against anything.
        /// </summary>
        private int seasonLogUserIDField;

        private string seasonDescField;

        /// <summary>
        /// Start and end dates are kept as text. SafeConvertToNullableDate from StringExtensions
        /// turns such text into a DateTime, or into null when it is empty or unparsable.
        /// </summary>
        private string seasonDateStartField;

        private string seasonDateEndField;

        private int seasonLogCountField;

        private FaultInfo seasonFaultInfoField;

        public int SeasonID
        {
            get
            {
                return this.seasonIDField;
            }
            set
            {
                if ((this.seasonIDField == value))
                {
                    return;
                }

                this.seasonIDField = value;
                this.OnPropertyChanged("SeasonID");
            }
        }

        public int SeasonLogUserID
        {
            get
            {
                return this.seasonLogUserIDField;
            }
            set
            {
                if ((this.seasonLogUserIDField == value))
                {
                    return;
                }

                this.seasonLogUserIDField = value;
                this.OnPropertyChanged("SeasonLogUserID");
            }
        }

        public string SeasonDesc
        {
            get
            {
                return this.seasonDescField;
            }
            set
            {
                // Ordinal comparison means a description differing only in letter case is stored
                // and notified as a change.
                if ((string.Equals(this.seasonDescField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.seasonDescField = value;
                this.OnPropertyChanged("SeasonDesc");
            }
        }

        public string SeasonDateStart
        {
            get
            {
                return this.seasonDateStartField;
            }
            set
            {
                if ((string.Equals(this.seasonDateStartField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.seasonDateStartField = value;
                this.OnPropertyChanged("SeasonDateStart");
            }
        }

        /// <summary>
        /// No ordering rule is enforced: an end date before the start date, or either one missing,
        /// is stored unchanged.
        /// </summary>
        public string SeasonDateEnd
        {
            get
            {
                return this.seasonDateEndField;
            }
            set
            {
                if ((string.Equals(this.seasonDateEndField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.seasonDateEndField = value;
                this.OnPropertyChanged("SeasonDateEnd");
            }
        }

        /// <summary>
        /// A stored count, not computed from any list of logs, so it changes only when assigned.
        /// </summary>
        public int SeasonLogCount
        {
            get
            {
                return this.seasonLogCountField;
            }
            set
            {
                if ((this.seasonLogCountField == value))
                {
                    return;
                }

                this.seasonLogCountField = value;
                this.OnPropertyChanged("SeasonLogCount");
            }
        }

        /// <summary>
        /// Null faults are written as xsi:nil elements rather than omitted, because of IsNullable.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public FaultInfo SeasonFaultInfo
        {
            get
            {
                return this.seasonFaultInfoField;
            }
            set
            {
                // Two nulls compare equal, so clearing an already null fault raises no
                // notification.
                if ((Equals(this.seasonFaultInfoField, value)))
                {
                    return;
                }

                this.seasonFaultInfoField = value;
                this.OnPropertyChanged("SeasonFaultInfo");
            }
        }
    }
}
