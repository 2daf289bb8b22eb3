/*
 * Holds the membership service's answer as XmlSerializer reads it. The namespace in XmlType and
 * XmlRoot must match the reply's, or the root element is rejected.
 */
using System.Xml.Serialization;

namespace ValteTra.Models.Account
{
/// <summary>
/// The membership service's reply to an account change.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMembershipService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMembershipService", IsNullable = false)]
public class Result {
    
    private bool resultIsSuccessfulField;
    
    private string resultStringField;
    
    /// <summary>
    /// Stays false when the reply has no such element, so a missing flag reads as a failure.
    /// </summary>
    public bool ResultIsSuccessful {
        get {
            return this.resultIsSuccessfulField;
        }
        set {
            this.resultIsSuccessfulField = value;
        }
    }
    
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
