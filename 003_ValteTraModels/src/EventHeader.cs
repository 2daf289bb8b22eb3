/*
 * Holds the summary of one event as XmlSerializer reads it, either as an EventHeader root or as an
 * item of ArrayOfEventHeader's list, in the DuMobileService data-contract namespace. Its fields
 * are a subset of EventDetail's with the same names, and EventID is the value the two share.
 * Getters and setters are plain field access with no checks.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models
{
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService", IsNullable = false)]
public class EventHeader {
    
    private int eventIDField;
    
    private string eventTitleField;
    
    /// <summary>
    /// A non-nullable DateTime: without an element it stays DateTime.MinValue.
    /// </summary>
    private System.DateTime eventDateField;
    
    private string eventCityField;
    
    private string eventZipCodeField;
    
    /// <summary>
    /// Coordinates arrive as strings and must be parsed before any numeric use.
    /// </summary>
    private string eventVenueLatitudeField;
    
    private string eventVenueLongitudeField;
    
    private string eventTypeField;
    
    /// <summary>
    /// Null when the fault element is absent or marked nil.
    /// </summary>
    private FaultInfo eventHeaderFaultInfoField;
    
    public int EventID {
        get {
            return this.eventIDField;
        }
        set {
            this.eventIDField = value;
        }
    }
    
    public string EventTitle {
        get {
            return this.eventTitleField;
        }
        set {
            this.eventTitleField = value;
        }
    }
    
    public System.DateTime EventDate {
        get {
            return this.eventDateField;
        }
        set {
            this.eventDateField = value;
        }
    }
    
    public string EventCity {
        get {
            return this.eventCityField;
        }
        set {
            this.eventCityField = value;
        }
    }
    
    public string EventZipCode {
        get {
            return this.eventZipCodeField;
        }
        set {
            this.eventZipCodeField = value;
        }
    }
    
    public string EventVenueLatitude {
        get {
            return this.eventVenueLatitudeField;
        }
        set {
            this.eventVenueLatitudeField = value;
        }
    }
    
    public string EventVenueLongitude {
        get {
            return this.eventVenueLongitudeField;
        }
        set {
            this.eventVenueLongitudeField = value;
        }
    }
    
    /// <summary>
    /// Only EventType and the fault block carry IsNullable here, so a null value is written with
    /// xsi:nil; the other strings are simply omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string EventType {
        get {
            return this.eventTypeField;
        }
        set {
            this.eventTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public FaultInfo EventHeaderFaultInfo {
        get {
            return this.eventHeaderFaultInfoField;
        }
        set {
            this.eventHeaderFaultInfoField = value;
        }
    }
}
}
