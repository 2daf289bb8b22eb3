/*
 * Holds one home navigation entry's Href and Image, read from JSON by their capitalised keys. As
 * in AboutDU, each setter calls OnPropertyChanged only when the new string differs ordinally.
 */
using System;
using Newtonsoft.Json;

namespace ValteTra.Models
{
public class HomeNavItem : ModelBase {
        
    [JsonProperty("Href")]
    public string Href {
        get {
            return this._href;
        }
        set {
            // A case-only change, such as a.png to A.png, still counts as a change.
            if (string.Equals(this._href, value, StringComparison.Ordinal)) {
                return;
            }

            this._href = value;
            this.OnPropertyChanged(ModelBase.Props.Href);
        }
    }
    private string _href;
    
    [JsonProperty("Image")]
    public string Image {
        get {
            return this._image;
        }
        set {
            if (string.Equals(this._image, value, StringComparison.Ordinal)) {
                return;
            }

            this._image = value;
            this.OnPropertyChanged(ModelBase.Props.Image);
        }
    }
    private string _image;
}
}
