/*
 * Holds a member record and its card images and fault details as plain XML-serializable classes;
 * they have no behaviour except one computed check. Member is the top object: its MemberCardImages
 * property nests a MemberCardImages, and its MemberFaultInfo property nests a MemberFaultInfo,
 * which also appears inside MemberCardImages. XmlSerializer fills each object by setting the
 * public read-write properties, so every field is reached only through its property. Members whose
 * element is missing stay at their defaults: null for strings and nested objects, zero for the
 * numeric ones and DateTime.MinValue for the date. Member.IsValid is the only logic, a check on
 * MemberID after reading.
 */
namespace ValteTra.Models {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// All three classes carry the same type and root attributes with one shared XML namespace. So
    /// element names and that namespace must match the incoming document exactly, or properties
    /// silently stay at their defaults instead of failing. IsNullable=false on the root means a
    /// null Member is not written as an xsi:nil root element. The class has only the implicit
    /// public parameterless constructor, which XmlSerializer needs to create instances; adding a
    /// constructor with parameters without also declaring a parameterless one would stop
    /// deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/DuMembershipService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/DuMembershipService", IsNullable=false)]
    public class Member {
        
        /// <summary>
        /// Birthdate is kept as raw text, not a DateTime, so any string the document carries is
        /// accepted and no date parsing or format check happens here; a missing element leaves it
        /// null.
        /// </summary>
        private string birthdateField;
        
        private string cityField;
        
        private string companyIndividualField;
        
        private string countryField;
        
        private string emailField;
        
        private string email2Field;
        
        private string firstNameField;
        
        private string genderField;
        
        private string householdedField;
        
        private string languagePreferenceField;
        
        private string lastNameField;
        
        /// <summary>
        /// These two fields back MagazineThumb and MagazineLink like the other fields do. Only the
        /// public properties are serialized, so the field names have no effect on the XML.
        /// </summary>
        private string magazineThumb;
        
        private string magazineLink;

        private string maidenLastNameField;
        
        private string majorDonorField;
        
        private string memberIDField;
        
        private string memberLevelField;
        
        private string memberTypeField;
        
        private string middleInitialField;
        
        private string nicknameField;
        
        /// <summary>
        /// Phone data is spread over ten numbered slots, each with four string fields: number,
        /// extension, type and extra. Only the shared index in the names groups them; no code ties
        /// a slot's four values together or checks them against each other.
        /// </summary>
        private string phoneExtension1Field;
        
        private string phoneExtension10Field;
        
        private string phoneExtension2Field;
        
        private string phoneExtension3Field;
        
        private string phoneExtension4Field;
        
        private string phoneExtension5Field;
        
        private string phoneExtension6Field;
        
        private string phoneExtension7Field;
        
        private string phoneExtension8Field;
        
        private string phoneExtension9Field;
        
        private string phoneExtra1Field;
        
        private string phoneExtra10Field;
        
        private string phoneExtra2Field;
        
        private string phoneExtra3Field;
        
        private string phoneExtra4Field;
        
        private string phoneExtra5Field;
        
        private string phoneExtra6Field;
        
        private string phoneExtra7Field;
        
        private string phoneExtra8Field;
        
        private string phoneExtra9Field;
        
        private string phoneNumber1Field;
        
        private string phoneNumber10Field;
        
        private string phoneNumber2Field;
        
        private string phoneNumber3Field;
        
        private string phoneNumber4Field;
        
        private string phoneNumber5Field;
        
        private string phoneNumber6Field;
        
        private string phoneNumber7Field;
        
        private string phoneNumber8Field;
        
        private string phoneNumber9Field;
        
        private string phoneType1Field;
        
        private string phoneType10Field;
        
        private string phoneType2Field;
        
        private string phoneType3Field;
        
        private string phoneType4Field;
        
        private string phoneType5Field;
        
        private string phoneType6Field;
        
        private string phoneType7Field;
        
        private string phoneType8Field;
        
        private string phoneType9Field;
        
        private string postalCodeField;
        
        private string provinceField;
        
        private string spouseMajorDonorField;
        
        private string spouseMemberIDField;
        
        private string spouseMemberLevelField;
        
        /// <summary>
        /// Up to four street lines are held as separate strings with no joining or ordering logic;
        /// any of them may be null when absent.
        /// </summary>
        private string street1Field;
        
        private string street2Field;
        
        private string street3Field;
        
        private string street4Field;
        
        private string suffixField;
        
        private string titleField;
        
        /// <summary>
        /// A value type: when the element is absent it stays 0, which cannot be told apart from a
        /// real value of zero.
        /// </summary>
        private int daysUntilLapseField;
        
        /// <summary>
        /// When the element is absent this stays DateTime.MinValue, so callers that compare it with
        /// today should treat that value as "not supplied".
        /// </summary>
        private System.DateTime lapseDateField;
        
        /// <summary>
        /// Null unless the document contains a MemberCardImages element; code reading card images
        /// must check for null first.
        /// </summary>
        private MemberCardImages memberCardImagesField;
        
        /// <summary>
        /// Also null when the element is absent; its presence or absence is the only signal, since
        /// nothing here inspects its contents.
        /// </summary>
        private MemberFaultInfo memberFaultInfoField;
        
        /// <summary>
        /// Like the other string properties without IsNullable, a null value is left out when
        /// writing, and an empty element reads back as an empty string rather than null.
        /// </summary>
        public string Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string CompanyIndividual {
            get {
                return this.companyIndividualField;
            }
            set {
                this.companyIndividualField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <summary>
        /// Read as xs:int, so text that is not an integer or is outside the Int32 range makes
        /// XmlSerializer throw InvalidOperationException for the whole document. A negative number
        /// is accepted, because the type allows it and nothing checks the sign.
        /// </summary>
        public int DaysUntilLapse {
            get {
                return this.daysUntilLapseField;
            }
            set {
                this.daysUntilLapseField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Email2 {
            get {
                return this.email2Field;
            }
            set {
                this.email2Field = value;
            }
        }

        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        public string Householded {
            get {
                return this.householdedField;
            }
            set {
                this.householdedField = value;
            }
        }

        public string LanguagePreference {
            get {
                return this.languagePreferenceField;
            }
            set {
                this.languagePreferenceField = value;
            }
        }
        
        /// <summary>
        /// Parsed as xs:dateTime; text that is not a valid date-time fails deserialization of the
        /// whole Member rather than leaving this property unset.
        /// </summary>
        public System.DateTime LapseDate {
            get {
                return this.lapseDateField;
            }
            set {
                this.lapseDateField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string MaidenLastName {
            get {
                return this.maidenLastNameField;
            }
            set {
                this.maidenLastNameField = value;
            }
        }
        
        public string MajorDonor {
            get {
                return this.majorDonorField;
            }
            set {
                this.majorDonorField = value;
            }
        }
        
        /// <summary>
        /// The explicit element name equals the property name, so renaming the property alone does
        /// not change the XML element it maps to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MemberCardImages")]
        public MemberCardImages MemberCardImages {
            get {
                return this.memberCardImagesField;
            }
            set {
                this.memberCardImagesField = value;
            }
        }
        
        /// <summary>
        /// Without IsNullable this nested element is simply left out on write when the value is
        /// null, unlike MemberCardImages.MemberCardFaultInfo, which writes an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MemberFaultInfo")]
        public MemberFaultInfo MemberFaultInfo {
            get {
                return this.memberFaultInfoField;
            }
            set {
                this.memberFaultInfoField = value;
            }
        }
        
        /// <summary>
        /// These two properties come after MemberFaultInfo instead of in alphabetical order;
        /// XmlSerializer writes elements in the order the members are declared, so moving them
        /// changes the output order.
        /// </summary>
        public string MagazineThumb {
            get {
                return this.magazineThumb;
            }
            set {
                this.magazineThumb = value;
            }
        }
        
        public string MagazineLink {
            get {
                return this.magazineLink;
            }
            set {
                this.magazineLink = value;
            }
        }
        
        /// <summary>
        /// IsValid depends only on this value. A missing element gives null, an empty element gives
        /// "", and both count as not valid.
        /// </summary>
        public string MemberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
        
        public string MemberLevel {
            get {
                return this.memberLevelField;
            }
            set {
                this.memberLevelField = value;
            }
        }
        
        public string MemberType {
            get {
                return this.memberTypeField;
            }
            set {
                this.memberTypeField = value;
            }
        }
        
        public string MiddleInitial {
            get {
                return this.middleInitialField;
            }
            set {
                this.middleInitialField = value;
            }
        }
        
        public string Nickname {
            get {
                return this.nicknameField;
            }
            set {
                this.nicknameField = value;
            }
        }
        
        /// <summary>
        /// Properties for slots 1 to 10 follow the same pattern for extension, extra, number and
        /// type; slot 10 is declared right after slot 1 in each group, so the declaration order is
        /// 1, 10, 2 through 9.
        /// </summary>
        public string PhoneExtension1 {
            get {
                return this.phoneExtension1Field;
            }
            set {
                this.phoneExtension1Field = value;
            }
        }
        
        public string PhoneExtension10 {
            get {
                return this.phoneExtension10Field;
            }
            set {
                this.phoneExtension10Field = value;
            }
        }
        
        public string PhoneExtension2 {
            get {
                return this.phoneExtension2Field;
            }
            set {
                this.phoneExtension2Field = value;
            }
        }
        
        public string PhoneExtension3 {
            get {
                return this.phoneExtension3Field;
            }
            set {
                this.phoneExtension3Field = value;
            }
        }
        
        public string PhoneExtension4 {
            get {
                return this.phoneExtension4Field;
            }
            set {
                this.phoneExtension4Field = value;
            }
        }
        
        public string PhoneExtension5 {
            get {
                return this.phoneExtension5Field;
            }
            set {
                this.phoneExtension5Field = value;
            }
        }
        
        public string PhoneExtension6 {
            get {
                return this.phoneExtension6Field;
            }
            set {
                this.phoneExtension6Field = value;
            }
        }
        
        public string PhoneExtension7 {
            get {
                return this.phoneExtension7Field;
            }
            set {
                this.phoneExtension7Field = value;
            }
        }
        
        public string PhoneExtension8 {
            get {
                return this.phoneExtension8Field;
            }
            set {
                this.phoneExtension8Field = value;
            }
        }
        
        public string PhoneExtension9 {
            get {
                return this.phoneExtension9Field;
            }
            set {
                this.phoneExtension9Field = value;
            }
        }
        
        public string PhoneExtra1 {
            get {
                return this.phoneExtra1Field;
            }
            set {
                this.phoneExtra1Field = value;
            }
        }
        
        public string PhoneExtra10 {
            get {
                return this.phoneExtra10Field;
            }
            set {
                this.phoneExtra10Field = value;
            }
        }
        
        public string PhoneExtra2 {
            get {
                return this.phoneExtra2Field;
            }
            set {
                this.phoneExtra2Field = value;
            }
        }
        
        public string PhoneExtra3 {
            get {
                return this.phoneExtra3Field;
            }
            set {
                this.phoneExtra3Field = value;
            }
        }
        
        public string PhoneExtra4 {
            get {
                return this.phoneExtra4Field;
            }
            set {
                this.phoneExtra4Field = value;
            }
        }
        
        public string PhoneExtra5 {
            get {
                return this.phoneExtra5Field;
            }
            set {
                this.phoneExtra5Field = value;
            }
        }
        
        public string PhoneExtra6 {
            get {
                return this.phoneExtra6Field;
            }
            set {
                this.phoneExtra6Field = value;
            }
        }
        
        public string PhoneExtra7 {
            get {
                return this.phoneExtra7Field;
            }
            set {
                this.phoneExtra7Field = value;
            }
        }
        
        public string PhoneExtra8 {
            get {
                return this.phoneExtra8Field;
            }
            set {
                this.phoneExtra8Field = value;
            }
        }
        
        public string PhoneExtra9 {
            get {
                return this.phoneExtra9Field;
            }
            set {
                this.phoneExtra9Field = value;
            }
        }
        
        public string PhoneNumber1 {
            get {
                return this.phoneNumber1Field;
            }
            set {
                this.phoneNumber1Field = value;
            }
        }
        
        public string PhoneNumber10 {
            get {
                return this.phoneNumber10Field;
            }
            set {
                this.phoneNumber10Field = value;
            }
        }
        
        public string PhoneNumber2 {
            get {
                return this.phoneNumber2Field;
            }
            set {
                this.phoneNumber2Field = value;
            }
        }
        
        public string PhoneNumber3 {
            get {
                return this.phoneNumber3Field;
            }
            set {
                this.phoneNumber3Field = value;
            }
        }
        
        public string PhoneNumber4 {
            get {
                return this.phoneNumber4Field;
            }
            set {
                this.phoneNumber4Field = value;
            }
        }
        
        public string PhoneNumber5 {
            get {
                return this.phoneNumber5Field;
            }
            set {
                this.phoneNumber5Field = value;
            }
        }
        
        public string PhoneNumber6 {
            get {
                return this.phoneNumber6Field;
            }
            set {
                this.phoneNumber6Field = value;
            }
        }
        
        public string PhoneNumber7 {
            get {
                return this.phoneNumber7Field;
            }
            set {
                this.phoneNumber7Field = value;
            }
        }
        
        public string PhoneNumber8 {
            get {
                return this.phoneNumber8Field;
            }
            set {
                this.phoneNumber8Field = value;
            }
        }
        
        public string PhoneNumber9 {
            get {
                return this.phoneNumber9Field;
            }
            set {
                this.phoneNumber9Field = value;
            }
        }
        
        public string PhoneType1 {
            get {
                return this.phoneType1Field;
            }
            set {
                this.phoneType1Field = value;
            }
        }
        
        public string PhoneType10 {
            get {
                return this.phoneType10Field;
            }
            set {
                this.phoneType10Field = value;
            }
        }
        
        public string PhoneType2 {
            get {
                return this.phoneType2Field;
            }
            set {
                this.phoneType2Field = value;
            }
        }
        
        public string PhoneType3 {
            get {
                return this.phoneType3Field;
            }
            set {
                this.phoneType3Field = value;
            }
        }
        
        public string PhoneType4 {
            get {
                return this.phoneType4Field;
            }
            set {
                this.phoneType4Field = value;
            }
        }
        
        public string PhoneType5 {
            get {
                return this.phoneType5Field;
            }
            set {
                this.phoneType5Field = value;
            }
        }
        
        public string PhoneType6 {
            get {
                return this.phoneType6Field;
            }
            set {
                this.phoneType6Field = value;
            }
        }
        
        public string PhoneType7 {
            get {
                return this.phoneType7Field;
            }
            set {
                this.phoneType7Field = value;
            }
        }
        
        public string PhoneType8 {
            get {
                return this.phoneType8Field;
            }
            set {
                this.phoneType8Field = value;
            }
        }
        
        public string PhoneType9 {
            get {
                return this.phoneType9Field;
            }
            set {
                this.phoneType9Field = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        public string SpouseMajorDonor {
            get {
                return this.spouseMajorDonorField;
            }
            set {
                this.spouseMajorDonorField = value;
            }
        }
        
        /// <summary>
        /// Spouse values are independent strings; IsValid does not check them, and nothing checks
        /// that SpouseMemberID points at any record.
        /// </summary>
        public string SpouseMemberID {
            get {
                return this.spouseMemberIDField;
            }
            set {
                this.spouseMemberIDField = value;
            }
        }
        
        public string SpouseMemberLevel {
            get {
                return this.spouseMemberLevelField;
            }
            set {
                this.spouseMemberLevelField = value;
            }
        }
        
        public string Street1 {
            get {
                return this.street1Field;
            }
            set {
                this.street1Field = value;
            }
        }
        
        public string Street2 {
            get {
                return this.street2Field;
            }
            set {
                this.street2Field = value;
            }
        }
        
        public string Street3 {
            get {
                return this.street3Field;
            }
            set {
                this.street3Field = value;
            }
        }
        
        public string Street4 {
            get {
                return this.street4Field;
            }
            set {
                this.street4Field = value;
            }
        }
        
        public string Suffix {
            get {
                return this.suffixField;
            }
            set {
                this.suffixField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this computed property out of the XML in both directions, so it never
        /// becomes an element and is always worked out from MemberID.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsValid
        {
            // String.IsNullOrEmpty does not trim, so MemberID "12345" gives true, "" or null gives
            // false, and a single space " " gives true.
            get { return !string.IsNullOrEmpty(this.MemberID); }
        }

    }
    
    /// <summary>
    /// Same root and namespace attributes as Member, so a card-images object can also be serialized
    /// on its own as a root element in that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/DuMembershipService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/DuMembershipService", IsNullable=false)]
    public class MemberCardImages {
        
        private string memberCardBackField;
        
        /// <summary>
        /// Nested fault details for the card images, separate from Member.MemberFaultInfo; the two
        /// can differ or be null on their own.
        /// </summary>
        private MemberFaultInfo memberCardFaultInfoField;
        
        private string memberCardFrontField;
        
        public string MemberCardBack {
            get {
                return this.memberCardBackField;
            }
            set {
                this.memberCardBackField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true makes a null value write an element marked xsi:nil="true" instead of
        /// leaving it out, and reading such an element sets the property to null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MemberFaultInfo MemberCardFaultInfo {
            get {
                return this.memberCardFaultInfoField;
            }
            set {
                this.memberCardFaultInfoField = value;
            }
        }
        
        /// <summary>
        /// The front and back are plain strings; no length, encoding or content check happens here.
        /// </summary>
        public string MemberCardFront {
            get {
                return this.memberCardFrontField;
            }
            set {
                this.memberCardFrontField = value;
            }
        }
    }
    
    /// <summary>
    /// Fault details used in two places: as Member.MemberFaultInfo and as
    /// MemberCardImages.MemberCardFaultInfo. The root attribute also lets it be read as its own XML
    /// document.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.datacontract.org/2004/07/DuMembershipService")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/DuMembershipService", IsNullable=false)]
    public class MemberFaultInfo {
        
        private string faultInfoDescField;
        
        private string faultInfoDisplayDescField;
        
        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit; a larger or negative number in the XML makes
        /// deserialization throw instead of truncating.
        /// </summary>
        private byte faultInfoIDField;
        
        /// <summary>
        /// With IsNullable=true a null description is written as an xsi:nil element and an empty
        /// string as an empty element, so null and "" stay distinct after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FaultInfoDesc {
            get {
                return this.faultInfoDescField;
            }
            set {
                this.faultInfoDescField = value;
            }
        }
        
        /// <summary>
        /// Kept apart from FaultInfoDesc; both follow the same nil rules, and neither is filled in
        /// from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FaultInfoDisplayDesc {
            get {
                return this.faultInfoDisplayDescField;
            }
            set {
                this.faultInfoDisplayDescField = value;
            }
        }
        
        /// <summary>
        /// A value type with no nil handling: when the element is absent it reads as 0, the same as
        /// an explicit FaultInfoID of 0.
        /// </summary>
        public byte FaultInfoID {
            get {
                return this.faultInfoIDField;
            }
            set {
                this.faultInfoIDField = value;
            }
        }
    }
}
