using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Migration
{
/// <summary>
/// The latest migration report headers. The list stays null when no header is present.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class ArrayOfMigrationReportHeader {
    
    private List<MigrationReportHeader> migrationReportHeaderField;
    
    [System.Xml.Serialization.XmlElementAttribute("MigrationReportHeader")]
    public List<MigrationReportHeader> MigrationReportHeader {
        get {
            return this.migrationReportHeaderField;
        }
        set {
            this.migrationReportHeaderField = value;
        }
    }
}
}
