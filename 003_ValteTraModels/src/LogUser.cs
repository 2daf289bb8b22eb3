/*
 * Holds one user record as XmlSerializer reads it from a LogUser element in the
 * DuWaterfowlersLogService data-contract namespace, together with the service's fault block.
 * Properties are plain field access with no validation.
 */
using System.Xml.Serialization;

namespace ValteTra.Models
{
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
public class LogUser {
    
    private string logUserEmailField;
    
    private FaultInfo logUserFaultInfoField;
    
    private string logUserFirstNameField;
    
    /// <summary>
    /// The int IDs default to 0 when their element is missing, so 0 cannot be told apart from an
    /// absent value.
    /// </summary>
    private int logUserIDField;
    
    private string logUserLastNameField;
    
    /// <summary>
    /// The member and web identifiers are strings, unlike LogUserID, LogUserStateID and
    /// LogUserDuUserID, so leading zeros or letters are kept as sent.
    /// </summary>
    private string logUserMemberIDField;
    
    /// <summary>
    /// The state is given only as an int ID; nothing here maps it to a name.
    /// </summary>
    private int logUserStateIDField;
    
    private string logUserWebIDField;
    
    private int logUserDuUserIDField;
    
    /// <summary>
    /// IsNullable on the name, email and identifier strings writes a null as an element marked
    /// xsi:nil rather than dropping it.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string LogUserEmail {
        get {
            return this.logUserEmailField;
        }
        set {
            this.logUserEmailField = value;
        }
    }
    
    /// <summary>
    /// No IsNullable here, so a null fault block is left out of written XML and reads back as null
    /// when absent.
    /// </summary>
    public FaultInfo LogUserFaultInfo {
        get {
            return this.logUserFaultInfoField;
        }
        set {
            this.logUserFaultInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string LogUserFirstName {
        get {
            return this.logUserFirstNameField;
        }
        set {
            this.logUserFirstNameField = value;
        }
    }
    
    public int LogUserID {
        get {
            return this.logUserIDField;
        }
        set {
            this.logUserIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string LogUserLastName {
        get {
            return this.logUserLastNameField;
        }
        set {
            this.logUserLastNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string LogUserMemberID {
        get {
            return this.logUserMemberIDField;
        }
        set {
            this.logUserMemberIDField = value;
        }
    }
    
    public int LogUserStateID {
        get {
            return this.logUserStateIDField;
        }
        set {
            this.logUserStateIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string LogUserWebID {
        get {
            return this.logUserWebIDField;
        }
        set {
            this.logUserWebIDField = value;
        }
    }
    
    public int LogUserDuUserID {
        get {
            return this.logUserDuUserIDField;
        }
        set {
            this.logUserDuUserIDField = value;
        }
    }
}
}
