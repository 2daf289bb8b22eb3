/*
 * Reads a list of national wildlife refuges through XmlSerializer. Each repeated
 * GeoDataNationalWildLifeRefuge element under the root becomes one object holding a name, a state
 * and a position.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.NWR
{
/// <summary>
/// The national wildlife refuges of one state. The list stays null when none is present.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class ArrayOfGeoDataNationalWildLifeRefuge {
    
    private List<GeoDataNationalWildLifeRefuge> geoDataNationalWildLifeRefugeField;
    
    /// <summary>
    /// The attribute names the repeated element and drops any wrapper, so items sit directly under
    /// the root. Children with any other name are ignored, not errors.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("GeoDataNationalWildLifeRefuge")]
    public List<GeoDataNationalWildLifeRefuge> GeoDataNationalWildLifeRefuge {
        get {
            return this.geoDataNationalWildLifeRefugeField;
        }
        set {
            this.geoDataNationalWildLifeRefugeField = value;
        }
    }
}

/// <summary>
/// One refuge with its state and position.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class GeoDataNationalWildLifeRefuge {
    
    private string refugeNameField;
    
    /// <summary>
    /// State is kept as the text the service sends, not as the numeric id that the migration report
    /// models use.
    /// </summary>
    private string stateField;
    
    private double latitudeField;
    
    private double longitudeField;
    
    public string RefugeName {
        get {
            return this.refugeNameField;
        }
        set {
            this.refugeNameField = value;
        }
    }
    
    public string State {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
        }
    }
    
    /// <summary>
    /// Named Latitude and Longitude rather than Lat and Lon as in the report models. Both parse
    /// culture-invariantly and stay 0 when missing.
    /// </summary>
    public double Latitude {
        get {
            return this.latitudeField;
        }
        set {
            this.latitudeField = value;
        }
    }
    
    public double Longitude {
        get {
            return this.longitudeField;
        }
        set {
            this.longitudeField = value;
        }
    }
}
}
