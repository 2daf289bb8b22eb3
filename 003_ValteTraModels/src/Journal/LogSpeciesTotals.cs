/*
 * Holds an aggregated per-species summary as a change-notifying model. It uses the same guarded
 * setter pattern as the other journal models: equal values return early, others are stored and
 * announced by name. Unlike LogSpecies, the total here is an ordinary stored property. Setting any
 * of the four counts neither changes LogSpeciesSpeciesTotal nor raises a notification for it, and
 * nothing checks that the total equals their sum. Properties are declared in alphabetical order,
 * which is also the order XmlSerializer writes their elements.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class LogSpeciesTotals : ModelBase
    {
        /// <summary>
        /// Named FaultInfo here, while the other journal models prefix the fault property with
        /// their own name.
        /// </summary>
        private FaultInfo faultInfoField;

        private int logSpeciesFemaleBandedField;

        private int logSpeciesFemaleNoBandField;

        private int logSpeciesIDField;

        private int logSpeciesMaleBandedField;

        private int logSpeciesMaleNoBandField;

        private string logSpeciesNameField;

        private int logSpeciesSpeciesTotalField;

        /// <summary>
        /// Written as an xsi:nil element when null, because of IsNullable.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public FaultInfo FaultInfo
        {
            get
            {
                return this.faultInfoField;
            }
            set
            {
                if ((Equals(this.faultInfoField, value)))
                {
                    return;
                }

                this.faultInfoField = value;
                this.OnPropertyChanged("FaultInfo");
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
                // Each count setter notifies only its own name; nothing else in this class depends
                // on the counts.
                if ((this.logSpeciesFemaleBandedField == value))
                {
                    return;
                }

                this.logSpeciesFemaleBandedField = value;
                this.OnPropertyChanged("LogSpeciesFemaleBanded");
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
                this.OnPropertyChanged("LogSpeciesFemaleNoBand");
            }
        }

        /// <summary>
        /// Identifier of the summarised species row; stored and announced like the counts, with no
        /// validation.
        /// </summary>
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
                this.OnPropertyChanged("LogSpeciesMaleBanded");
            }
        }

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
                this.OnPropertyChanged("LogSpeciesMaleNoBand");
            }
        }

        /// <summary>
        /// Stored name text. Unlike LogSpecies.SpeciesName, which is kept out of XML, this property
        /// has no XmlIgnore and is written.
        /// </summary>
        public string LogSpeciesName
        {
            get
            {
                return this.logSpeciesNameField;
            }
            set
            {
                if ((string.Equals(this.logSpeciesNameField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logSpeciesNameField = value;
                this.OnPropertyChanged("LogSpeciesName");
            }
        }

        /// <summary>
        /// Counts of 2, 3, 1 and 4 do not make this 10; it holds whatever was last assigned, or 0
        /// if never set.
        /// </summary>
        public int LogSpeciesSpeciesTotal
        {
            get
            {
                return this.logSpeciesSpeciesTotalField;
            }
            set
            {
                // Only an unchanged total is skipped; a total that disagrees with the counts is
                // accepted as is.
                if ((this.logSpeciesSpeciesTotalField == value))
                {
                    return;
                }

                this.logSpeciesSpeciesTotalField = value;
                this.OnPropertyChanged("LogSpeciesSpeciesTotal");
            }
        }
    }
}
