/*
 * Holds the LogHeader list that is read and written as repeated LogHeader elements under this
 * root, and raises the inherited notification when the list is reassigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class ArrayOfLogHeader : ModelBase
    {
        private List<LogHeader> logHeaderField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LogHeader")]
        public List<LogHeader> LogHeader
        {
            get
            {
                return this.logHeaderField;
            }
            set
            {
                // The check reads through the getter, so it compares against the stored field by
                // reference; a new list holding the same headers still notifies, while editing the
                // current list in place does not.
                if (object.Equals(this.LogHeader, value)) return;
                this.logHeaderField = value;
                NotifyPropertyChanged(x => x.LogHeader);
            }
        }
    }
}
