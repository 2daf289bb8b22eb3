/*
 * Holds one set of bird counts split two ways: all species against ducks only, and within each,
 * female and male counts by banded and unbanded, with sex, band and overall totals, plus a fault
 * slot. Every property follows one pattern: compare with the stored value, return early when
 * equal, otherwise store it and raise the inherited change notification for that one property.
 * Nothing is computed here. Each total is stored as given, so the parts and the totals agree only
 * if whoever fills them makes them agree.
 */
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class BirdCounts : ModelBase
    {
        /// <summary>
        /// Nine all-species counters in alphabetical order. XmlSerializer writes each public int
        /// property as an element named after the property, so renaming one changes the XML it
        /// reads and writes.
        /// </summary>
        private int birdCountAllSpeciesBandedTotalField;

        private int birdCountAllSpeciesFemaleBandedField;

        private int birdCountAllSpeciesFemaleNoBandField;

        /// <summary>
        /// The female total sits beside the banded and unbanded female counts but is not derived
        /// from them. With banded 2 and unbanded 3, it still reads whatever was last assigned to
        /// it.
        /// </summary>
        private int birdCountAllSpeciesFemaleTotalField;

        private int birdCountAllSpeciesMaleBandedField;

        private int birdCountAllSpeciesMaleNoBandField;

        private int birdCountAllSpeciesMaleTotalField;

        private int birdCountAllSpeciesNoBandTotalField;

        /// <summary>
        /// Overall all-species count, kept apart from the male, female, banded and unbanded totals.
        /// </summary>
        private int birdCountAllSpeciesTotalField;

        /// <summary>
        /// The ducks-only counters repeat the all-species set in the same order and follow the same
        /// rules.
        /// </summary>
        private int birdCountDucksOnlyBandedTotalField;

        private int birdCountDucksOnlyFemaleBandedField;

        private int birdCountDucksOnlyFemaleNoBandField;

        private int birdCountDucksOnlyFemaleTotalField;

        private int birdCountDucksOnlyMaleBandedField;

        private int birdCountDucksOnlyMaleNoBandField;

        private int birdCountDucksOnlyMaleTotalField;

        private int birdCountDucksOnlyNoBandTotalField;

        private int birdCountDucksOnlyTotalField;

        /// <summary>
        /// The only reference-typed member. It stays null unless assigned, and it is compared with
        /// object.Equals rather than ==.
        /// </summary>
        private FaultInfo birdCountFaultInfoField;

        /// <remarks/>
        public int BirdCountAllSpeciesBandedTotal
        {
            get
            {
                return this.birdCountAllSpeciesBandedTotalField;
            }
            set
            {
                // Ints start at 0, so setting 0 on a new instance returns here and raises nothing.
                // The first nonzero value is the first notification.
                if (this.birdCountAllSpeciesBandedTotalField == value) return;
                this.birdCountAllSpeciesBandedTotalField = value;
                // The property is named through a lambda rather than a string, so the compiler
                // checks the reference and a rename keeps this call pointing at the same member.
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesBandedTotal);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesFemaleBanded
        {
            get
            {
                return this.birdCountAllSpeciesFemaleBandedField;
            }
            set
            {
                if (this.birdCountAllSpeciesFemaleBandedField == value) return;
                this.birdCountAllSpeciesFemaleBandedField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesFemaleBanded);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesFemaleNoBand
        {
            get
            {
                return this.birdCountAllSpeciesFemaleNoBandField;
            }
            set
            {
                // Unbanded female count. Together with FemaleBanded it splits the female birds by
                // band state, but nothing checks that split against FemaleTotal.
                if (this.birdCountAllSpeciesFemaleNoBandField == value) return;
                this.birdCountAllSpeciesFemaleNoBandField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesFemaleNoBand);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesFemaleTotal
        {
            get
            {
                return this.birdCountAllSpeciesFemaleTotalField;
            }
            set
            {
                // Setting this does not touch FemaleBanded or FemaleNoBand, and setting those does
                // not notify this, so listeners of a total hear only direct assignments to it.
                if (this.birdCountAllSpeciesFemaleTotalField == value) return;
                this.birdCountAllSpeciesFemaleTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesFemaleTotal);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesMaleBanded
        {
            get
            {
                return this.birdCountAllSpeciesMaleBandedField;
            }
            set
            {
                if (this.birdCountAllSpeciesMaleBandedField == value) return;
                this.birdCountAllSpeciesMaleBandedField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesMaleBanded);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesMaleNoBand
        {
            get
            {
                return this.birdCountAllSpeciesMaleNoBandField;
            }
            set
            {
                if (this.birdCountAllSpeciesMaleNoBandField == value) return;
                this.birdCountAllSpeciesMaleNoBandField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesMaleNoBand);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesMaleTotal
        {
            get
            {
                return this.birdCountAllSpeciesMaleTotalField;
            }
            set
            {
                // No setter here checks range, so a value such as -1 is stored and announced like
                // any other change.
                if (this.birdCountAllSpeciesMaleTotalField == value) return;
                this.birdCountAllSpeciesMaleTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesMaleTotal);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesNoBandTotal
        {
            get
            {
                return this.birdCountAllSpeciesNoBandTotalField;
            }
            set
            {
                // The unbanded total covers both sexes and is stored apart from MaleNoBand and
                // FemaleNoBand.
                if (this.birdCountAllSpeciesNoBandTotalField == value) return;
                this.birdCountAllSpeciesNoBandTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesNoBandTotal);
            }
        }

        /// <remarks/>
        public int BirdCountAllSpeciesTotal
        {
            get
            {
                return this.birdCountAllSpeciesTotalField;
            }
            set
            {
                // Grand total of all species. A change here notifies only this property, not any
                // ducks-only counterpart.
                if (this.birdCountAllSpeciesTotalField == value) return;
                this.birdCountAllSpeciesTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountAllSpeciesTotal);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyBandedTotal
        {
            get
            {
                return this.birdCountDucksOnlyBandedTotalField;
            }
            set
            {
                // Ducks-only banded total, set and announced on its own like its all-species twin.
                if (this.birdCountDucksOnlyBandedTotalField == value) return;
                this.birdCountDucksOnlyBandedTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyBandedTotal);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyFemaleBanded
        {
            get
            {
                return this.birdCountDucksOnlyFemaleBandedField;
            }
            set
            {
                if (this.birdCountDucksOnlyFemaleBandedField == value) return;
                this.birdCountDucksOnlyFemaleBandedField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyFemaleBanded);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyFemaleNoBand
        {
            get
            {
                return this.birdCountDucksOnlyFemaleNoBandField;
            }
            set
            {
                if (this.birdCountDucksOnlyFemaleNoBandField == value) return;
                this.birdCountDucksOnlyFemaleNoBandField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyFemaleNoBand);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyFemaleTotal
        {
            get
            {
                return this.birdCountDucksOnlyFemaleTotalField;
            }
            set
            {
                // Ducks-only female total. Changing FemaleBanded or FemaleNoBand in this group
                // leaves it and its listeners untouched.
                if (this.birdCountDucksOnlyFemaleTotalField == value) return;
                this.birdCountDucksOnlyFemaleTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyFemaleTotal);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyMaleBanded
        {
            get
            {
                return this.birdCountDucksOnlyMaleBandedField;
            }
            set
            {
                if (this.birdCountDucksOnlyMaleBandedField == value) return;
                this.birdCountDucksOnlyMaleBandedField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyMaleBanded);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyMaleNoBand
        {
            get
            {
                return this.birdCountDucksOnlyMaleNoBandField;
            }
            set
            {
                // Ducks-only unbanded male count. An identical value returns early, so assigning
                // the same number again stays silent.
                if (this.birdCountDucksOnlyMaleNoBandField == value) return;
                this.birdCountDucksOnlyMaleNoBandField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyMaleNoBand);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyMaleTotal
        {
            get
            {
                return this.birdCountDucksOnlyMaleTotalField;
            }
            set
            {
                if (this.birdCountDucksOnlyMaleTotalField == value) return;
                this.birdCountDucksOnlyMaleTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyMaleTotal);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyNoBandTotal
        {
            get
            {
                return this.birdCountDucksOnlyNoBandTotalField;
            }
            set
            {
                if (this.birdCountDucksOnlyNoBandTotalField == value) return;
                this.birdCountDucksOnlyNoBandTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyNoBandTotal);
            }
        }

        /// <remarks/>
        public int BirdCountDucksOnlyTotal
        {
            get
            {
                return this.birdCountDucksOnlyTotalField;
            }
            set
            {
                // Ducks-only overall total. No rule here ties it to BirdCountAllSpeciesTotal, so
                // it holds whatever is assigned, even a larger number.
                if (this.birdCountDucksOnlyTotalField == value) return;
                this.birdCountDucksOnlyTotalField = value;
                NotifyPropertyChanged(x => x.BirdCountDucksOnlyTotal);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public FaultInfo BirdCountFaultInfo
        {
            // IsNullable on this property makes XmlSerializer write a null fault as an element
            // marked xsi:nil instead of omitting it, and read such an element back as null.
            get
            {
                return this.birdCountFaultInfoField;
            }
            set
            {
                // object.Equals returns early when both are null, reports a change when only one
                // is null, and otherwise uses FaultInfo's own Equals.
                if (object.Equals(this.birdCountFaultInfoField, value)) return;
                this.birdCountFaultInfoField = value;
                NotifyPropertyChanged(x => x.BirdCountFaultInfo);
            }
        }
    }
}
