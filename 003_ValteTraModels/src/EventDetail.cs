/*
 * Holds the full record of one event as XmlSerializer reads it from an EventDetail root in the
 * DuMobileService data-contract namespace. Every property is a plain field-backed get and set with
 * no checks, so the object holds exactly what the XML supplied. It repeats EventHeader's ID,
 * title, date, city, zip code, venue coordinates and type under the same names. It adds a
 * description, up to three contacts, ticket and online links, start and end times, an HTML body
 * and a FaultInfo block.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models
{
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService", IsNullable = false)]
public class EventDetail {
    
    /// <summary>
    /// EventID is an int, so a missing element leaves it at 0.
    /// </summary>
    private int eventIDField;
    
    private string eventTitleField;
    
    private string eventDescriptionField;
    
    private string eventLocationField;
    
    private string eventContactField;
    
    private string eventPhoneField;
    
    private string eventEmailField;
    
    private string eventUrlField;
    
    /// <summary>
    /// The DateTime fields are not nullable, so an absent element leaves DateTime.MinValue rather
    /// than null, and callers cannot tell a missing date from that value.
    /// </summary>
    private System.DateTime eventDateField;
    
    /// <summary>
    /// The time of day travels as free text apart from EventDate, so no parsing or time zone
    /// handling is applied to it.
    /// </summary>
    private string eventTimeField;
    
    private string eventRegOnlineUrlField;
    
    private string eventDucKeyField;
    
    /// <summary>
    /// The second and third contact blocks mirror EventContact, EventPhone and EventEmail; each
    /// string may be null on its own when the XML omits it.
    /// </summary>
    private string eventContact2Field;
    
    private string eventPhone2Field;
    
    private string eventEmail2Field;
    
    private string eventContact3Field;
    
    private string eventPhone3Field;
    
    private string eventEmail3Field;
    
    private string eventCityField;
    
    private string eventZipCodeField;
    
    private string eventTicketInfoField;
    
    /// <summary>
    /// Start and end are separate DateTime values; nothing here checks that the end falls after the
    /// start.
    /// </summary>
    private System.DateTime eventStartDateTimeField;
    
    private System.DateTime eventEndDateTimeField;
    
    private System.DateTime eventTicketSaleCutOffDateField;
    
    private string eventDonateOnlineUrlField;
    
    /// <summary>
    /// Venue coordinates stay strings, so any numeric use must parse them, and an empty or
    /// malformed value reaches the caller unchanged.
    /// </summary>
    private string eventVenueLatitudeField;
    
    private string eventVenueLongitudeField;
    
    private string eventTypeField;
    
    /// <summary>
    /// Carries the service's fault block; FaultInfo.IsFaulted reduces it to a single yes or no.
    /// </summary>
    private FaultInfo eventDetailFaultInfoField;
    
    private string eventHtmlField;
    
    public int EventID {
        get {
            return this.eventIDField;
        }
        set {
            this.eventIDField = value;
        }
    }
    
    /// <summary>
    /// String properties without IsNullable are left out of written XML when null, and stay null
    /// when their element is absent on read.
    /// </summary>
    public string EventTitle {
        get {
            return this.eventTitleField;
        }
        set {
            this.eventTitleField = value;
        }
    }
    
    public string EventDescription {
        get {
            return this.eventDescriptionField;
        }
        set {
            this.eventDescriptionField = value;
        }
    }
    
    public string EventLocation {
        get {
            return this.eventLocationField;
        }
        set {
            this.eventLocationField = value;
        }
    }
    
    public string EventContact {
        get {
            return this.eventContactField;
        }
        set {
            this.eventContactField = value;
        }
    }
    
    public string EventPhone {
        get {
            return this.eventPhoneField;
        }
        set {
            this.eventPhoneField = value;
        }
    }
    
    public string EventEmail {
        get {
            return this.eventEmailField;
        }
        set {
            this.eventEmailField = value;
        }
    }
    
    public string EventUrl {
        get {
            return this.eventUrlField;
        }
        set {
            this.eventUrlField = value;
        }
    }
    
    /// <summary>
    /// EventDate is stored apart from EventStartDateTime, and this class does not keep the two in
    /// step.
    /// </summary>
    public System.DateTime EventDate {
        get {
            return this.eventDateField;
        }
        set {
            this.eventDateField = value;
        }
    }
    
    public string EventTime {
        get {
            return this.eventTimeField;
        }
        set {
            this.eventTimeField = value;
        }
    }
    
    /// <summary>
    /// Registration and donation links are plain strings; no URL format is checked here.
    /// </summary>
    public string EventRegOnlineUrl {
        get {
            return this.eventRegOnlineUrlField;
        }
        set {
            this.eventRegOnlineUrlField = value;
        }
    }
    
    public string EventDucKey {
        get {
            return this.eventDucKeyField;
        }
        set {
            this.eventDucKeyField = value;
        }
    }
    
    public string EventContact2 {
        get {
            return this.eventContact2Field;
        }
        set {
            this.eventContact2Field = value;
        }
    }
    
    public string EventPhone2 {
        get {
            return this.eventPhone2Field;
        }
        set {
            this.eventPhone2Field = value;
        }
    }
    
    public string EventEmail2 {
        get {
            return this.eventEmail2Field;
        }
        set {
            this.eventEmail2Field = value;
        }
    }
    
    public string EventContact3 {
        get {
            return this.eventContact3Field;
        }
        set {
            this.eventContact3Field = value;
        }
    }
    
    public string EventPhone3 {
        get {
            return this.eventPhone3Field;
        }
        set {
            this.eventPhone3Field = value;
        }
    }
    
    public string EventEmail3 {
        get {
            return this.eventEmail3Field;
        }
        set {
            this.eventEmail3Field = value;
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
    
    public string EventTicketInfo {
        get {
            return this.eventTicketInfoField;
        }
        set {
            this.eventTicketInfoField = value;
        }
    }
    
    public System.DateTime EventStartDateTime {
        get {
            return this.eventStartDateTimeField;
        }
        set {
            this.eventStartDateTimeField = value;
        }
    }
    
    public System.DateTime EventEndDateTime {
        get {
            return this.eventEndDateTimeField;
        }
        set {
            this.eventEndDateTimeField = value;
        }
    }
    
    /// <summary>
    /// A plain DateTime with no tie to the start or end times; it also reads as DateTime.MinValue
    /// when the service omits it.
    /// </summary>
    public System.DateTime EventTicketSaleCutOffDate {
        get {
            return this.eventTicketSaleCutOffDateField;
        }
        set {
            this.eventTicketSaleCutOffDateField = value;
        }
    }
    
    public string EventDonateOnlineUrl {
        get {
            return this.eventDonateOnlineUrlField;
        }
        set {
            this.eventDonateOnlineUrlField = value;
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
    
    public string EventType {
        get {
            return this.eventTypeField;
        }
        set {
            this.eventTypeField = value;
        }
    }
    
    /// <summary>
    /// IsNullable makes a null fault serialize as an element marked xsi:nil instead of being
    /// dropped, and such an element reads back as null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public FaultInfo EventDetailFaultInfo {
        get {
            return this.eventDetailFaultInfoField;
        }
        set {
            this.eventDetailFaultInfoField = value;
        }
    }
    
    /// <summary>
    /// The HTML markup is kept as an ordinary string, exactly as received.
    /// </summary>
    public string EventHtml {
        get {
            return this.eventHtmlField;
        }
        set {
            this.eventHtmlField = value;
        }
    }
}
}
