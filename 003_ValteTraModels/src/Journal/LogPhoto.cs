/*
 * Holds one photo attached to a journal log as a change-notifying model, with the same
 * early-return-then-notify setter pattern used by the other journal models. A photo can travel as
 * file and thumbnail names, as Base64 text, or as raw byte arrays. Nothing in the class converts
 * between these forms or keeps them consistent. PhotoData and MarkedForDeletion are excluded from
 * XML, so they exist only on the in-memory object. ThumbnailImage has no XmlIgnore and is written
 * by XmlSerializer.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ValteTra.Models.Journal
{
    [XmlType(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService")]
    [XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService", IsNullable = false)]
    public class LogPhoto : ModelBase
    {
        private int logPhotoIDField;

        /// <summary>
        /// Identifier of the owning log entry; nothing here checks it against a LogHeader's LogID.
        /// </summary>
        private int logPhotoLogIDField;

        private string logPhotoFileNameField;

        private string logPhotoThumbNameField;

        /// <summary>
        /// Base64 text of the full image; nothing here checks it against PhotoData or the file
        /// name.
        /// </summary>
        private string logPhotoBase64Field;

        private string logPhotoBase64ThumbField;

        private FaultInfo logPhotoFaultInfoField;

        private bool logPhotoIsAWSField;

        private byte[] photoDataField;

        /// <summary>
        /// Backing field named without the Field suffix the other fields use; only ThumbnailImage
        /// reads and writes it.
        /// </summary>
        private byte[] thumbnailImage;

        private bool markedForDeletionField;

        public int LogPhotoID
        {
            get
            {
                return this.logPhotoIDField;
            }
            set
            {
                if ((this.logPhotoIDField == value))
                {
                    return;
                }

                this.logPhotoIDField = value;
                this.OnPropertyChanged("LogPhotoID");
            }
        }

        public int LogPhotoLogID
        {
            get
            {
                return this.logPhotoLogIDField;
            }
            set
            {
                if ((this.logPhotoLogIDField == value))
                {
                    return;
                }

                this.logPhotoLogIDField = value;
                this.OnPropertyChanged("LogPhotoLogID");
            }
        }

        /// <summary>
        /// File and thumbnail names are stored as given; nothing derives one from the other or from
        /// the Base64 fields.
        /// </summary>
        public string LogPhotoFileName
        {
            get
            {
                return this.logPhotoFileNameField;
            }
            set
            {
                if ((string.Equals(this.logPhotoFileNameField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logPhotoFileNameField = value;
                this.OnPropertyChanged("LogPhotoFileName");
            }
        }

        public string LogPhotoThumbName
        {
            get
            {
                return this.logPhotoThumbNameField;
            }
            set
            {
                if ((string.Equals(this.logPhotoThumbNameField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logPhotoThumbNameField = value;
                this.OnPropertyChanged("LogPhotoThumbName");
            }
        }

        /// <summary>
        /// IsNullable makes a null Base64 value appear as an xsi:nil element instead of being
        /// omitted.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string LogPhotoBase64
        {
            get
            {
                return this.logPhotoBase64Field;
            }
            set
            {
                if ((string.Equals(this.logPhotoBase64Field, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logPhotoBase64Field = value;
                this.OnPropertyChanged("LogPhotoBase64");
            }
        }

        [XmlElement(IsNullable = true)]
        public string LogPhotoBase64Thumb
        {
            get
            {
                return this.logPhotoBase64ThumbField;
            }
            set
            {
                if ((string.Equals(this.logPhotoBase64ThumbField, value, StringComparison.Ordinal)))
                {
                    return;
                }

                this.logPhotoBase64ThumbField = value;
                this.OnPropertyChanged("LogPhotoBase64Thumb");
            }
        }

        /// <summary>
        /// Same null-aware Equals check as the other fault properties: two nulls match, otherwise
        /// FaultInfo's own Equals decides.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public FaultInfo LogPhotoFaultInfo
        {
            get
            {
                return this.logPhotoFaultInfoField;
            }
            set
            {
                if ((Equals(this.logPhotoFaultInfoField, value)))
                {
                    return;
                }

                this.logPhotoFaultInfoField = value;
                this.OnPropertyChanged("LogPhotoFaultInfo");
            }
        }

        public bool LogPhotoIsAWS
        {
            get
            {
                return this.logPhotoIsAWSField;
            }
            set
            {
                if ((this.logPhotoIsAWSField == value))
                {
                    return;
                }

                this.logPhotoIsAWSField = value;
                this.OnPropertyChanged("LogPhotoIsAWS");
            }
        }

        /// <summary>
        /// XmlIgnore keeps the raw bytes out of XML, so they are lost on any XML round trip and
        /// must be filled again after loading.
        /// </summary>
        [XmlIgnore]
        public byte[] PhotoData
        {
            get
            {
                return this.photoDataField;
            }
            set
            {
                // For arrays, Equals compares references, not contents. Assigning a new array with
                // identical bytes still notifies, and changing bytes inside the current array
                // raises nothing.
                if (Equals(this.photoDataField, value))
                {
                    return;
                }

                this.photoDataField = value;
                this.OnPropertyChanged("PhotoData");
            }
        }

        /// <summary>
        /// DataMember marks it for data contract serialization, and with no XmlIgnore,
        /// XmlSerializer also writes it, as base64Binary text.
        /// </summary>
        [DataMember]
        public byte[] ThumbnailImage
        {
            get
            {
                return this.thumbnailImage;
            }
            set
            {
                if (Equals(this.thumbnailImage, value))
                {
                    return;
                }

                this.thumbnailImage = value;
                this.OnPropertyChanged("ThumbnailImage");
            }
        }

        /// <summary>
        /// Flag for the in-memory copy only; XmlIgnore keeps it out of anything sent or received as
        /// XML.
        /// </summary>
        [XmlIgnore]
        public bool MarkedForDeletion
        {
            get
            {
                return this.markedForDeletionField;
            }
            set
            {
                if (this.markedForDeletionField == value)
                {
                    return;
                }

                this.markedForDeletionField = value;
                this.OnPropertyChanged("MarkedForDeletion");
            }
        }
    }
}
