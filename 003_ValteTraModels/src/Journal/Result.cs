/*
 * Holds the outcome of a journal service call as a change-notifying model: a success flag, an
 * inserted ID, a message string and fault details. Each sits behind the same guarded setter used
 * by the other journal models.
 */
using System.Xml;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class Result : ModelBase
    {
        /// <summary>
        /// Typed as object rather than FaultInfo, so any value is accepted and readers must inspect
        /// or cast it.
        /// </summary>
        private object resultFaultInfoField;

        private uint resultInsertedIDField;

        private bool resultIsSuccessfulField;

        private string resultStringField;

        [XmlElement(IsNullable = true)]
        public object ResultFaultInfo
        {
            get
            {
                return this.resultFaultInfoField;
            }
            set
            {
                // With an object field, Equals uses the stored runtime type's own Equals, so what
                // counts as unchanged depends on what was stored.
                if ((Equals(this.resultFaultInfoField, value)))
                {
                    return;
                }

                this.resultFaultInfoField = value;
                this.OnPropertyChanged("ResultFaultInfo");
            }
        }

        /// <summary>
        /// Unsigned, so it cannot hold a negative value, and it reads 0 until assigned.
        /// </summary>
        public uint ResultInsertedID
        {
            get
            {
                return this.resultInsertedIDField;
            }
            set
            {
                if ((this.resultInsertedIDField == value))
                {
                    return;
                }

                this.resultInsertedIDField = value;
                this.OnPropertyChanged("ResultInsertedID");
            }
        }

        /// <summary>
        /// Defaults to false, so a Result that is never filled in reads as unsuccessful.
        /// </summary>
        public bool ResultIsSuccessful
        {
            get
            {
                return this.resultIsSuccessfulField;
            }
            set
            {
                if ((this.resultIsSuccessfulField == value))
                {
                    return;
                }

                this.resultIsSuccessfulField = value;
                this.OnPropertyChanged("ResultIsSuccessful");
            }
        }

        [XmlElement(IsNullable = true)]
        public string ResultString
        {
            get
            {
                return this.resultStringField;
            }
            set
            {
                if ((string.Equals(this.resultStringField, value, System.StringComparison.Ordinal)))
                {
                    return;
                }

                this.resultStringField = value;
                this.OnPropertyChanged("ResultString");
            }
        }
    }
}
