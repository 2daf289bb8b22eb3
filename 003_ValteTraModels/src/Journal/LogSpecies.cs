/*
 * Holds the per-species counts for one journal log as a change-notifying model, split four ways by
 * sex and band status. The four count setters raise notifications for themselves and also for the
 * computed TotalBands, TotalHens, TotalDrakes and Total properties. Those totals have no fields or
 * setters and are recomputed on every read, so anything bound to a total refreshes when a count
 * changes. Some members carry JsonProperty names for Newtonsoft.Json, and XmlIgnore or JsonIgnore
 * attributes decide which members each format carries.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace ValteTra.Models.Journal
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class LogSpecies : ModelBase
    {
        private int logSpeciesIDField;

        /// <summary>
        /// Identifier of the log this row belongs to; nothing here ties it to a LogHeader instance.
        /// </summary>
        private int logSpeciesLogIDField;

        private int logSpeciesSpeciesIDField;

        private int logSpeciesMaleNoBandField;

        private int logSpeciesMaleBandedField;

        private int logSpeciesFemaleNoBandField;

        private int logSpeciesFemaleBandedField;

        private string speciesNameField;

        private int speciesCategoryIDField;

        private bool isSelectedField;

        private FaultInfo logSpeciesFaultInfoField;

        public int LogSpeciesID
        {
            get
            {
                return this.logSpeciesIDField;
            }
            set
            {
                if ((this.logSpeciesIDField == value))
                {
                    return;
                }

                this.logSpeciesIDField = value;
                this.OnPropertyChanged("LogSpeciesID");
            }
        }

        public int LogSpeciesLogID
        {
            get
            {
                return this.logSpeciesLogIDField;
            }
            set
            {
                if ((this.logSpeciesLogIDField == value))
                {
                    return;
                }

                this.logSpeciesLogIDField = value;
                this.OnPropertyChanged("LogSpeciesLogID");
            }
        }

        /// <summary>
        /// Newtonsoft.Json reads and writes this as "speciesId", while XmlSerializer still uses the
        /// property name.
        /// </summary>
        [DataMember, JsonProperty(PropertyName = "speciesId")]
        public int LogSpeciesSpeciesID
        {
            get
            {
                return this.logSpeciesSpeciesIDField;
            }
            set
            {
                if ((this.logSpeciesSpeciesIDField == value))
                {
                    return;
                }

                this.logSpeciesSpeciesIDField = value;
                this.OnPropertyChanged("LogSpeciesSpeciesID");
            }
        }

        /// <summary>
        /// Counts are plain ints with no range check, so a negative value is stored and flows into
        /// every total.
        /// </summary>
        public int LogSpeciesMaleNoBand
        {
            get
            {
                return this.logSpeciesMaleNoBandField;
            }
            set
            {
                if ((this.logSpeciesMaleNoBandField == value))
                {
                    return;
                }

                this.logSpeciesMaleNoBandField = value;
                // A male unbanded count feeds TotalDrakes and Total but not TotalBands, so only
                // those two are notified; the property's own notification comes last.
                this.OnPropertyChanged("TotalDrakes");
                this.OnPropertyChanged("Total");
                this.OnPropertyChanged("LogSpeciesMaleNoBand");
            }
        }

        public int LogSpeciesMaleBanded
        {
            get
            {
                return this.logSpeciesMaleBandedField;
            }
            set
            {
                if ((this.logSpeciesMaleBandedField == value))
                {
                    return;
                }

                this.logSpeciesMaleBandedField = value;
                // A banded count feeds all three of its totals: TotalBands, TotalDrakes and Total.
                this.OnPropertyChanged("TotalBands");
                this.OnPropertyChanged("TotalDrakes");
                this.OnPropertyChanged("Total");
                this.OnPropertyChanged("LogSpeciesMaleBanded");
            }
        }

        public int LogSpeciesFemaleNoBand
        {
            get
            {
                return this.logSpeciesFemaleNoBandField;
            }
            set
            {
                if ((this.logSpeciesFemaleNoBandField == value))
                {
                    return;
                }

                this.logSpeciesFemaleNoBandField = value;
                // Mirror of the male unbanded case: TotalHens and Total change, TotalBands does
                // not.
                this.OnPropertyChanged("TotalHens");
                this.OnPropertyChanged("Total");
                this.OnPropertyChanged("LogSpeciesFemaleNoBand");
            }
        }

        public int LogSpeciesFemaleBanded
        {
            get
            {
                return this.logSpeciesFemaleBandedField;
            }
            set
            {
                if ((this.logSpeciesFemaleBandedField == value))
                {
                    return;
                }

                this.logSpeciesFemaleBandedField = value;
                // Mirror of the male banded case, with TotalHens in place of TotalDrakes.
                this.OnPropertyChanged("TotalBands");
                this.OnPropertyChanged("TotalHens");
                this.OnPropertyChanged("Total");
                this.OnPropertyChanged("LogSpeciesFemaleBanded");
            }
        }

        /// <summary>
        /// Present in JSON as "speciesName" but left out of XML by XmlIgnore, so an XML round trip
        /// leaves it null.
        /// </summary>
        [DataMember, JsonProperty(PropertyName = "speciesName")]
        [XmlIgnore]
        public string SpeciesName
        {
            get
            {
                return this.speciesNameField;
            }
            set
            {
                if ((string.Equals(this.speciesNameField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.speciesNameField = value;
                this.OnPropertyChanged("SpeciesName");
            }
        }

        /// <summary>
        /// Likewise JSON-only, under the key "speciesSpeciesCategoryID", so it reads 0 after an XML
        /// load.
        /// </summary>
        [DataMember, JsonProperty(PropertyName = "speciesSpeciesCategoryID")]
        [XmlIgnore]
        public int SpeciesCategoryID
        {
            get
            {
                return this.speciesCategoryIDField;
            }
            set
            {
                if ((this.speciesCategoryIDField == value))
                {
                    return;
                }

                this.speciesCategoryIDField = value;
                this.OnPropertyChanged("SpeciesCategoryID");
            }
        }

        /// <summary>
        /// JsonIgnore drops it from JSON, but it has no XmlIgnore, so XmlSerializer still writes
        /// and reads it.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        public bool IsSelected
        {
            get
            {
                return this.isSelectedField;
            }
            set
            {
                if ((this.isSelectedField == value))
                {
                    return;
                }

                this.isSelectedField = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        [XmlElement(IsNullable = true)]
        public FaultInfo LogSpeciesFaultInfo
        {
            get
            {
                return this.logSpeciesFaultInfoField;
            }
            set
            {
                // Null-aware: two nulls are equal, otherwise FaultInfo's Equals decides, which is
                // reference equality unless overridden.
                if ((Equals(this.logSpeciesFaultInfoField, value)))
                {
                    return;
                }

                this.logSpeciesFaultInfoField = value;
                this.OnPropertyChanged("LogSpeciesFaultInfo");
            }
        }

        /// <summary>
        /// Derived totals have only getters and no backing fields, so they cannot drift from the
        /// counts; they rely on the count setters to announce changes. Take male banded 2, male
        /// unbanded 3, female banded 1 and female unbanded 4: TotalBands is 3, TotalDrakes 5,
        /// TotalHens 5 and Total 10.
        /// </summary>
        [XmlIgnore]
        public int TotalBands
        {
            get
            {
                return this.LogSpeciesFemaleBanded + this.LogSpeciesMaleBanded;
            }
        }

        [XmlIgnore]
        public int TotalHens
        {
            get
            {
                return this.LogSpeciesFemaleBanded + this.LogSpeciesFemaleNoBand;
            }
        }

        [XmlIgnore]
        public int TotalDrakes
        {
            get
            {
                return this.LogSpeciesMaleBanded + this.LogSpeciesMaleNoBand;
            }
        }

        [XmlIgnore]
        public int Total
        {
            get
            {
                // Adds all four counts directly instead of summing TotalDrakes and TotalHens. The
                // addition is unchecked by default, so counts whose sum exceeds int.MaxValue wrap
                // to a negative number.
                return this.LogSpeciesMaleBanded + this.LogSpeciesMaleNoBand
                    + this.LogSpeciesFemaleNoBand + this.LogSpeciesFemaleBanded;
            }
        }
    }
}
