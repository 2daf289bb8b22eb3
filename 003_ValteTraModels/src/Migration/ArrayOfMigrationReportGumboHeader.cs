using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValteTra.Models.Migration
{
/// <summary>
/// The report headers that match a filter, at most the count asked for. Each
/// MigrationReportGumboHeader element reads as a header.
/// </summary>
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class ArrayOfMigrationReportGumboHeader {
    
    private List<MigrationReportHeader> migrationReportGumboHeaderField;
    
    [System.Xml.Serialization.XmlElementAttribute("MigrationReportGumboHeader")]
    public List<MigrationReportHeader> MigrationReportGumboHeader {
        get {
            return this.migrationReportGumboHeaderField;
        }
        set {
            this.migrationReportGumboHeaderField = value;
        }
    }
}
}
