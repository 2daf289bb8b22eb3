/*
 * Reads one state or province through XmlSerializer. Its XML namespace differs from the migration
 * models' namespace, so a root element in any other namespace is rejected instead of read.
 */
using System.Xml.Serialization;

namespace ValteTra.Models
{
/// <summary>
/// A state or province as the log service sends it.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
public class StateProvince {
    
    private int stateProvinceIDField;
    
    private string stateProvinceNameField;
    
    private string stateProvinceAbbreviationField;
    
    /// <summary>
    /// Reads false both for a state and for a reply that lacks this element, so the two cannot be
    /// told apart.
    /// </summary>
    private bool stateProvinceIsProvinceField;
    
    public int StateProvinceID {
        get {
            return this.stateProvinceIDField;
        }
        set {
            this.stateProvinceIDField = value;
        }
    }
    
    public string StateProvinceName {
        get {
            return this.stateProvinceNameField;
        }
        set {
            this.stateProvinceNameField = value;
        }
    }
    
    /// <summary>
    /// Null when the element is absent. Nothing here checks its length or case.
    /// </summary>
    public string StateProvinceAbbreviation {
        get {
            return this.stateProvinceAbbreviationField;
        }
        set {
            this.stateProvinceAbbreviationField = value;
        }
    }
    
    public bool StateProvinceIsProvince {
        get {
            return this.stateProvinceIsProvinceField;
        }
        set {
            this.stateProvinceIsProvinceField = value;
        }
    }
}
}
