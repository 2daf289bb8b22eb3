/*
 * Wraps the FeaturedStoryWithThumb list that XmlSerializer reads from an
 * ArrayOfFeaturedStoryWithThumb root in the DuMobileService data-contract namespace.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService", IsNullable = false)]
    public class ArrayOfFeaturedStoryWithThumb
    {

        private List<FeaturedStoryWithThumb> featuredStoryWithThumbField;

        /// <summary>
        /// Items sit as repeated FeaturedStoryWithThumb elements directly under the root; the
        /// backing field has no initializer, so it is null until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FeaturedStoryWithThumb")]
        public List<FeaturedStoryWithThumb> FeaturedStoryWithThumb
        {
            get { return this.featuredStoryWithThumbField; }
            set { this.featuredStoryWithThumbField = value; }
        }
    }
}
