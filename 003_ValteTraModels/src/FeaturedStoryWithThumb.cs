/*
 * Holds one featured story's title, blurb, link, thumbnail link and fault block as XmlSerializer
 * reads them from the DuMobileService data-contract namespace. Only the story ID and URL feed its
 * hash code.
 */
using System;
using System.Xml.Serialization;

namespace ValteTra.Models
{
[XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService")]
[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuMobileService", IsNullable = false)]
public class FeaturedStoryWithThumb {
    
    private string storyDocumentBlurbField;
    
    /// <summary>
    /// A missing StoryDocumentID leaves 0, which then feeds the hash like any other ID.
    /// </summary>
    private int storyDocumentIDField;
    
    private string storyDocumentThumbUrlField;
    
    private string storyDocumentTitleField;
    
    private string storyDocumentUrlField;
    
    /// <summary>
    /// Null when no fault block is sent; without IsNullable, a null value is omitted on write.
    /// </summary>
    private FaultInfo storyFaultInfoField;
    
    public string StoryDocumentBlurb {
        get {
            return this.storyDocumentBlurbField;
        }
        set {
            this.storyDocumentBlurbField = value;
        }
    }
    
    public int StoryDocumentID {
        get {
            return this.storyDocumentIDField;
        }
        set {
            this.storyDocumentIDField = value;
        }
    }
    
    public string StoryDocumentThumbUrl {
        get {
            return this.storyDocumentThumbUrlField;
        }
        set {
            this.storyDocumentThumbUrlField = value;
        }
    }
    
    public string StoryDocumentTitle {
        get {
            return this.storyDocumentTitleField;
        }
        set {
            this.storyDocumentTitleField = value;
        }
    }
    
    public string StoryDocumentUrl {
        get {
            return this.storyDocumentUrlField;
        }
        set {
            this.storyDocumentUrlField = value;
        }
    }
    
    public FaultInfo StoryFaultInfo {
        get {
            return this.storyFaultInfoField;
        }
        set {
            this.storyFaultInfoField = value;
        }
    }

    /// <summary>
    /// HashCode.Combine mixes the ID with the URL string's hash and accepts a null URL; title,
    /// blurb, thumbnail and fault never change the result. Two stories with ID 42 and the same URL
    /// hash alike within a run, but HashCode seeds differ per process, so the value changes between
    /// runs.
    /// </summary>
    public override int GetHashCode()
        => HashCode.Combine(this.StoryDocumentID, this.StoryDocumentUrl);
}
}
