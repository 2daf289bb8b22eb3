/*
 * Reads a place-verification reply through XmlSerializer. Each repeated element under the root
 * becomes one MigrationReportVerificationObject carrying a city, a numeric state or province id, a
 * position and a flyway id. Elements left out of the reply keep their defaults.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Migration
{
/// <summary>
/// The places that match a city and state or province, each with its position and flyway.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class ArrayOfMigrationReportVerificationObject {
    
    private List<MigrationReportVerificationObject> migrationReportVerificationObjectField;
    
    /// <summary>
    /// The attribute names the repeated element and drops any wrapper, so the items sit directly
    /// under the root. A child with another name is skipped, not treated as an error.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("MigrationReportVerificationObject")]
    public List<MigrationReportVerificationObject> MigrationReportVerificationObject {
        get {
            return this.migrationReportVerificationObjectField;
        }
        set {
            this.migrationReportVerificationObjectField = value;
        }
    }
}

/// <summary>
/// One verified place.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class MigrationReportVerificationObject {
    
    private string cityField;
    
    /// <summary>
    /// An absent element leaves 0 here and in FlywayID, and the serializer does not tell that apart
    /// from a 0 that was sent.
    /// </summary>
    private int stateProvIDField;
    
    /// <summary>
    /// Lat and Lon are read in XML's culture-invariant number form, so 45.5 parses the same under
    /// every device locale. Text that is not a number fails the whole Deserialize call.
    /// </summary>
    private double latField;
    
    private double lonField;
    
    private int flywayIDField;
    
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    public int StateProvID {
        get {
            return this.stateProvIDField;
        }
        set {
            this.stateProvIDField = value;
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
    
    public int FlywayID {
        get {
            return this.flywayIDField;
        }
        set {
            this.flywayIDField = value;
        }
    }
}
}
