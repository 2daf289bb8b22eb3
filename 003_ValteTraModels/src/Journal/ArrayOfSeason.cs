/*
 * Carries the Season list for XML reading and writing, and tells listeners when the whole list is
 * swapped for another instance.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class ArrayOfSeason : ModelBase
    {
        private List<Season> seasonField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Season")]
        public List<Season> Season
        {
            get
            {
                return this.seasonField;
            }
            set
            {
                // Only the reference matters here, so a new list with the same seasons still
                // notifies, while adding to or removing from the current list does not.
                if (object.Equals(this.Season, value)) return;
                this.seasonField = value;
                NotifyPropertyChanged(x => x.Season);
            }
        }
    }
}
