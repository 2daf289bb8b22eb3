/*
 * Carries two shapes at once. JsonProperty names map type, text and geo for JSON location results,
 * while the XML attributes cover the Result* members of a DuMobileService operation result.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace ValteTra.Models
{
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService", IsNullable = false)]
public class Result {
    
    /// <summary>
    /// Typed object rather than FaultInfo, so nothing here exposes IsFaulted for it.
    /// </summary>
    private object resultFaultInfoField;
    
    /// <summary>
    /// The inserted ID is a byte, limited to the range 0 through 255.
    /// </summary>
    private byte resultInsertedIDField;
    
    /// <summary>
    /// Defaults to false, so a response without this element reads as unsuccessful.
    /// </summary>
    private bool resultIsSuccessfulField;
    
    private string resultStringField;
        
    [JsonProperty("type")]
    public string Type { get; set; }
    
    [JsonProperty("text")]
    public Text Text { get; set; }
    
    [JsonProperty("geo")]
    public Geo Geo { get; set; }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public object ResultFaultInfo {
        get {
            return this.resultFaultInfoField;
        }
        set {
            this.resultFaultInfoField = value;
        }
    }
    
    public byte ResultInsertedID {
        get {
            return this.resultInsertedIDField;
        }
        set {
            this.resultInsertedIDField = value;
        }
    }
    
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
