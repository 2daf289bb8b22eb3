/*
 * Holds one labelled link read from JSON by Newtonsoft.Json under the keys label, url and
 * isWebLink, on top of ModelBase. Each setter returns early on an unchanged value and only
 * otherwise calls OnPropertyChanged with the matching Props entry.
 */
using System;
using Newtonsoft.Json;


namespace ValteTra.Models
{
    public class AboutDU : ModelBase
    {

        [JsonProperty("label")]
        public string Label
        {
            get => _label;
            set
            {
                // Ordinal comparison means a value differing only in case still counts as a
                // change, while null against null counts as equal and returns early.
                if (string.Equals(_label, value, StringComparison.Ordinal))
                {
                    return;
                }

                _label = value;
                OnPropertyChanged(Props.Label);
            }
        }
        private string _label;

        [JsonProperty("url")]
        public string Url
        {
            get => _url;
            set
            {
                if (string.Equals(_url, value, StringComparison.Ordinal))
                {
                    return;
                }

                _url = value;
                OnPropertyChanged(Props.Url);
            }
        }
        private string _url;

        [JsonProperty("isWebLink")]
        public bool IsWebLink
        {
            get => _isWebLink;
            set
            {
                if (_isWebLink == value)
                {
                    return;
                }

                _isWebLink = value;
                OnPropertyChanged(Props.IsWebLink);
            }
        }
        private bool _isWebLink;
    }
}
