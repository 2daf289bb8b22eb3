/*
 * Reads the migration service's outcome reply through XmlSerializer. Missing elements keep their
 * defaults, so an empty reply reads as failed, with ID 0 and no message.
 */
using System.Xml.Serialization;

namespace ValteTra.Models.Migration
{
/// <summary>
/// The migration service's reply to a submit, validation, subscription or misconduct report.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class Result {
    
    private bool resultIsSuccessfulField;
    
    /// <summary>
    /// An int, so an id above int.MaxValue in the reply fails the read instead of wrapping around.
    /// </summary>
    private int resultInsertedIDField;
    
    private string resultStringField;
    
    public bool ResultIsSuccessful {
        get {
            return this.resultIsSuccessfulField;
        }
        set {
            this.resultIsSuccessfulField = value;
        }
    }
    
    public int ResultInsertedID {
        get {
            return this.resultInsertedIDField;
        }
        set {
            this.resultInsertedIDField = value;
        }
    }
    
    /// <summary>
    /// Null, not empty, when the element is absent, so code that shows it needs a null check.
    /// </summary>
    public string ResultString {
        get {
            return this.resultStringField;
        }
        set {
            this.resultStringField = value;
        }
    }
}
}
