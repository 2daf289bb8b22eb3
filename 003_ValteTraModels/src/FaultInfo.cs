/*
 * Carries the error block that the service records embed, a numeric ID and two description
 * strings, and folds them into one IsFaulted check. The XML type is declared in the
 * DuWaterfowlersLogService data-contract namespace.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class FaultInfo
    {

        private string faultInfoDescField;

        private string faultInfoDisplayDescField;

        /// <summary>
        /// A byte, so IDs range from 0 to 255, and 0 is the value IsFaulted treats as no fault.
        /// </summary>
        private byte faultInfoIDField;

        public string FaultInfoDesc
        {
            get
            {
                return this.faultInfoDescField;
            }
            set
            {
                this.faultInfoDescField = value;
            }
        }

        public string FaultInfoDisplayDesc
        {
            get
            {
                return this.faultInfoDisplayDescField;
            }
            set
            {
                this.faultInfoDisplayDescField = value;
            }
        }

        public byte FaultInfoID
        {
            get
            {
                return this.faultInfoIDField;
            }
            set
            {
                this.faultInfoIDField = value;
            }
        }

        public bool IsFaulted
        {
            get
            {
                // Any one signal is enough: ID 3 with empty descriptions counts as faulted, while
                // ID 0 with a null description and an empty display description does not.
                return this.FaultInfoID != 0
                    || !String.IsNullOrEmpty(this.faultInfoDescField)
                    || !String.IsNullOrEmpty(this.FaultInfoDisplayDesc);
            }
        }
    }
}
