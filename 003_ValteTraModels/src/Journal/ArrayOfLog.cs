/*
 * Wraps a list of Log entries as the XML root, with each entry written as its own Log element and
 * no enclosing list element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class ArrayOfLog : ModelBase
    {
        private List<Log> logField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Log")]
        public List<Log> Log
        {
            get
            {
                return this.logField;
            }
            set
            {
                // List<T> does not override Equals, so only a different list instance, or null in
                // place of a list, gets past this check; adding to the current list raises
                // nothing.
                if (object.Equals(this.Log, value)) return;
                this.logField = value;
                NotifyPropertyChanged(x => x.Log);
            }
        }
    }
}
