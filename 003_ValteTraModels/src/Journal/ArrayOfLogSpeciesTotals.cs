/*
 * Root wrapper for a list of LogSpeciesTotals, each serialized as its own LogSpeciesTotals
 * element, because XmlElementAttribute on a list property writes the items without a wrapping
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class ArrayOfLogSpeciesTotals : ModelBase
    {
        private List<LogSpeciesTotals> logSpeciesTotalsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LogSpeciesTotals")]
        public List<LogSpeciesTotals> LogSpeciesTotals
        {
            get
            {
                return this.logSpeciesTotalsField;
            }
            set
            {
                // Reference comparison: assigning null while the field is already null returns
                // early, and changes made inside the current list are not announced, since the
                // list reference stays the same.
                if (object.Equals(this.LogSpeciesTotals, value)) return;
                this.logSpeciesTotalsField = value;
                NotifyPropertyChanged(x => x.LogSpeciesTotals);
            }
        }
    }
}
