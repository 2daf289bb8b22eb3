using System.Xml.Serialization;

namespace ValteTra.Models.Migration
{
/// <summary>
/// One whole migration report, read by its id. It carries the same fields as its header.
/// </summary>
[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMigrationCentralService", IsNullable = false)]
public class MigrationReport : MigrationReportHeader {
}
}
