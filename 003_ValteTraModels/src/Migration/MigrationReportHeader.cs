/*
 * Maps one report element of the migration service onto settable properties through XmlSerializer.
 * One class covers several shapes: MigrationReport inherits it unchanged, and both
 * ArrayOfMigrationReportHeader and ArrayOfMigrationReportGumboHeader hold lists of it under
 * different element names, so a property added here shows up in all of them. Absent elements keep
 * their defaults: 0 for ids, null for text and DateTime.MinValue for SubmitDate.
 */
using System.Xml.Serialization;

namespace ValteTra.Models.Migration
{
/// <summary>
/// One migration report as the lists show it: its id, type and submit date with the
/// flat fields that a submitted report carries.
/// </summary>
[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class MigrationReportHeader {
    
    private int reportIDField;
    
    /// <summary>
    /// The element text must match a value XmlSerializer knows for ReportType. Any other text makes
    /// the whole Deserialize call fail instead of falling back to a default.
    /// </summary>
    private ReportType reportTypeField;
    
    /// <summary>
    /// Read as an XML date-time, not in the MMddyyyy string form that MigrationFilter.SubmitDate
    /// carries, so the two cannot be copied across as text.
    /// </summary>
    private System.DateTime submitDateField;
    
    private int countryIdField;
    
    private string cityField;
    
    /// <summary>
    /// StateId is a numeric id, unlike GeoDataNationalWildLifeRefuge.State, which is text.
    /// </summary>
    private int stateIdField;
    
    private int activityLevelIdField;
    
    private int timeIdField;
    
    private int tempIdField;
    
    private int weatherIdField;
    
    private int directionIdField;
    
    private int speedIdField;
    
    private string commentsField;
    
    private string postalCodeField;
    
    /// <summary>
    /// With no Lat or Lon element the position stays 0,0, a real coordinate, so a missing position
    /// looks the same as one at that point.
    /// </summary>
    private double latField;
    
    private double lonField;
    
    /// <summary>
    /// FirstName, LastName and Email are null when the reply leaves them out, not empty strings.
    /// </summary>
    private string firstNameField;
    
    private string lastNameField;
    
    private string emailField;
    
    private int appIdField;
    
    /// <summary>
    /// Every field after SubmitDate, this one included, has a same-named AddReportModel property,
    /// so values can move between the two by name.
    /// </summary>
    private int flywayIdField;
    
    public int ReportID {
        get {
            return this.reportIDField;
        }
        set {
            this.reportIDField = value;
        }
    }
    
    public ReportType ReportType {
        get {
            return this.reportTypeField;
        }
        set {
            this.reportTypeField = value;
        }
    }
    
    public System.DateTime SubmitDate {
        get {
            return this.submitDateField;
        }
        set {
            this.submitDateField = value;
        }
    }
    
    public int CountryId {
        get {
            return this.countryIdField;
        }
        set {
            this.countryIdField = value;
        }
    }
    
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    public int StateId {
        get {
            return this.stateIdField;
        }
        set {
            this.stateIdField = value;
        }
    }
    
    public int ActivityLevelId {
        get {
            return this.activityLevelIdField;
        }
        set {
            this.activityLevelIdField = value;
        }
    }
    
    public int TimeId {
        get {
            return this.timeIdField;
        }
        set {
            this.timeIdField = value;
        }
    }
    
    public int TempId {
        get {
            return this.tempIdField;
        }
        set {
            this.tempIdField = value;
        }
    }
    
    public int WeatherId {
        get {
            return this.weatherIdField;
        }
        set {
            this.weatherIdField = value;
        }
    }
    
    public int DirectionId {
        get {
            return this.directionIdField;
        }
        set {
            this.directionIdField = value;
        }
    }
    
    public int SpeedId {
        get {
            return this.speedIdField;
        }
        set {
            this.speedIdField = value;
        }
    }
    
    public string Comments {
        get {
            return this.commentsField;
        }
        set {
            this.commentsField = value;
        }
    }
    
    public string PostalCode {
        get {
            return this.postalCodeField;
        }
        set {
            this.postalCodeField = value;
        }
    }
    
    public double Lat {
        get {
            return this.latField;
        }
        set {
            this.latField = value;
        }
    }
    
    public double Lon {
        get {
            return this.lonField;
        }
        set {
            this.lonField = value;
        }
    }
    
    public string FirstName {
        get {
            return this.firstNameField;
        }
        set {
            this.firstNameField = value;
        }
    }
    
    public string LastName {
        get {
            return this.lastNameField;
        }
        set {
            this.lastNameField = value;
        }
    }
    
    public string Email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }
    
    public int AppId {
        get {
            return this.appIdField;
        }
        set {
            this.appIdField = value;
        }
    }
    
    public int FlywayId {
        get {
            return this.flywayIdField;
        }
        set {
            this.flywayIdField = value;
        }
    }
}
}
