/*
 * Wraps the list of EventHeader records that XmlSerializer reads from an ArrayOfEventHeader root
 * in the DuMobileService data-contract namespace.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models
{
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService", IsNullable = false)]
public class ArrayOfEventHeader {
    
    private List<EventHeader> eventHeaderField;
    
    /// <summary>
    /// XmlElement writes each item as a repeated EventHeader element directly under the root, with
    /// no wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("EventHeader")]
    public List<EventHeader> EventHeader {
        get {
            return this.eventHeaderField;
        }
        set {
            this.eventHeaderField = value;
        }
    }
    
}
}
