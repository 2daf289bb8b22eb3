/*
 * Checks the model classes without any service. It covers Log totals and the display line after
 * XML deserialization, change notifications from hand-written and woven models, AddLogModel
 * copying a Log, FaultInfo and Member validity, the VerificationModel country id, and the string
 * extensions. Read deserializes with XmlSerializer, so the XML must carry the data-contract
 * namespace the models are declared with. Record collects property names in the order they are
 * raised.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using ValteTra.Models;
using ValteTra.Models.Extensions;
using ValteTra.Models.Journal;
using ValteTra.Models.Migration;
using Xunit;

namespace ValteTra.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Species 1 has 2 unbanded and 1 banded drakes and 1 hen, giving 4 birds with 1 band.
        /// Species 2 has 1 unbanded and 1 banded hen, giving 2. Together that is 3 drakes, 3 hens
        /// and 6 birds, with one photo.
        /// </summary>
        private const string LogXml =
            "<Log xmlns=\"http://schemas.datacontract.org/2004/07/DuWaterfowlersLogService\">" +
            "<LogID>7</LogID><LogLocation>North marsh</LogLocation><LogStateID>3</LogStateID>" +
            "<LogLogSpecies>" +
            "<LogSpecies><LogSpeciesID>1</LogSpeciesID><LogSpeciesMaleNoBand>2</LogSpeciesMaleNoBand><LogSpeciesMaleBanded>1</LogSpeciesMaleBanded><LogSpeciesFemaleNoBand>1</LogSpeciesFemaleNoBand><LogSpeciesFemaleBanded>0</LogSpeciesFemaleBanded></LogSpecies>" +
            "<LogSpecies><LogSpeciesID>2</LogSpeciesID><LogSpeciesMaleNoBand>0</LogSpeciesMaleNoBand><LogSpeciesMaleBanded>0</LogSpeciesMaleBanded><LogSpeciesFemaleNoBand>1</LogSpeciesFemaleNoBand><LogSpeciesFemaleBanded>1</LogSpeciesFemaleBanded></LogSpecies>" +
            "</LogLogSpecies>" +
            "<LogLogPhotos><LogPhoto><LogPhotoID>4</LogPhotoID><LogPhotoFileName>a.jpg</LogPhotoFileName></LogPhoto></LogLogPhotos>" +
            "</Log>";

        private static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        /// <summary>
        /// The returned list keeps filling while the model lives. Later tests attach more handlers
        /// that add to the same list, so the order across models is checked as well.
        /// </summary>
        private static List<string> Record(INotifyPropertyChanged model)
        {
            var names = new List<string>();
            model.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void LogFromServiceXmlGivesItsTotalsAndDisplayLine()
        {
            var log = Read<Log>(LogXml);

            Assert.Equal(3, log.TotalDrakes);
            Assert.Equal(3, log.TotalHens);
            Assert.Equal(6, log.TotalLoggedSpecies);
            Assert.Equal(4, log.LogLogSpecies[0].Total);
            Assert.Equal(1, log.LogLogSpecies[0].TotalBands);
            Assert.Equal("6 birds (3D / 3H) – 1 photo | North marsh", log.LoggedSpeciesDisplay);
            Assert.False(log.LocationIsNull);
            // A Log with no location set reports LocationIsNull as true.
            Assert.True(new Log().LocationIsNull);
        }

        [Fact]
        public void SettersRaiseOncePerRealChangeWithTheirDependentNames()
        {
            var log = new Log();
            var names = Record(log);

            // LocationIsNull is raised before LogStateID itself. The second assignment of the same
            // value raises nothing.
            log.LogStateID = 5;
            log.LogStateID = 5;
            log.LogNotes = "cold";

            Assert.Equal(new[] { "LocationIsNull", "LogStateID", "LogNotes" }, names);
        }
    
        [Fact]
        public void EveryModelBaseFormRaisesTheMemberName()
        {
            var about = new AboutDU();
            var nav = new HomeNavItem();
            var settings = new MigrationSettings();
            var add = new AddLogModel();
            var names = Record(about);
            nav.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            settings.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            add.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            about.Label = "About";
            // False raises no event, as the expected list shows, so false must already be the
            // value IsWebLink holds.
            about.IsWebLink = false;
            about.Url = "https://example.org";
            nav.Href = "/home";
            nav.Image = "home.png";
            settings.MigrationAlertItemLat = 35.1;
            // Assigning the same latitude again must stay silent.
            settings.MigrationAlertItemLat = 35.1;
            add.LogUserId = "12";

            Assert.Equal(new[] { "Label", "Url", "Href", "Image", "MigrationAlertItemLat", "LogUserId" }, names);
        }

        [Fact]
        public void WovenClassesRaiseOnChange()
        {
            var alert = new MigrationAlert();
            var log = new SimpleLog();
            var tab = new TabItem();
            var names = Record(alert);
            log.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            tab.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            alert.City = "Stuttgart";
            // The repeated city value raises no second event, matching the hand-written models.
            alert.City = "Stuttgart";
            log.LogBirdCount = 4;
            tab.TabLabel = "Journal";

            Assert.Equal(new[] { "City", "LogBirdCount", "TabLabel" }, names);
        }

        [Fact]
        public void AddLogModelKeepsTheValuesOfItsLog()
        {
            var log = Read<Log>(LogXml);
            log.LogTotalHarvestedByGroup = 4;

            var add = new AddLogModel(log, "12");

            Assert.Equal("12", add.LogUserId);
            Assert.Equal(7, add.LogID);
            Assert.Equal(3, add.LogStateID);
            Assert.Equal(4, add.LogTotalHarvestedByGroup);
            // Same reference, not a copy: species changes made through the AddLogModel show up on
            // the Log as well.
            Assert.Same(log.LogLogSpecies, add.LogLogSpecies);
            Assert.Equal(log.LoggedSpeciesDisplay, add.LoggedSpeciesDisplay);
        }

        [Fact]
        public void FaultInfoIsFaultedWhenAnyPartIsSet()
        {
            // A default FaultInfo is not faulted, and setting any one of its three parts makes it
            // faulted.
            Assert.False(new FaultInfo().IsFaulted);
            Assert.True(new FaultInfo { FaultInfoID = 2 }.IsFaulted);
            Assert.True(new FaultInfo { FaultInfoDesc = "down" }.IsFaulted);
            Assert.True(new FaultInfo { FaultInfoDisplayDesc = "Try later" }.IsFaulted);
        }

        [Fact]
        public void MemberFromMembershipXmlIsValidOnlyWithAnId()
        {
            const string ns = "http://schemas.datacontract.org/2004/07/DuMembershipService";
            // This member has a MemberID and is valid. The fault-only member has none and is
            // invalid.
            var member = Read<Member>($"<Member xmlns=\"{ns}\"><FirstName>Ada</FirstName><DaysUntilLapse>12</DaysUntilLapse><MemberCardImages><MemberCardFront>f</MemberCardFront></MemberCardImages><MemberID>M-1</MemberID></Member>");
            var fault = Read<Member>($"<Member xmlns=\"{ns}\"><MemberFaultInfo><FaultInfoID>3</FaultInfoID></MemberFaultInfo></Member>");

            Assert.True(member.IsValid);
            Assert.Equal("Ada", member.FirstName);
            Assert.Equal(12, member.DaysUntilLapse);
            Assert.Equal("f", member.MemberCardImages.MemberCardFront);
            Assert.False(fault.IsValid);
            Assert.Equal(3, fault.MemberFaultInfo.FaultInfoID);
        }

        [Fact]
        public void VerificationCountryIdFollowsIsProvince()
        {
            // CountryId is 1 when IsProvince is false and 2 when it is true.
            Assert.Equal(1, new VerificationModel { IsProvince = false }.CountryId);
            Assert.Equal(2, new VerificationModel { IsProvince = true }.CountryId);
        }

        [Fact]
        public void StringExtensionsEncodeAndParse()
        {
            // Spaces become %20, not plus signs, and the ampersand becomes %26.
            Assert.Equal("Lake%20%26%20Marsh", "Lake & Marsh".UrlEncode());
            // Empty and unparsable text both give null instead of throwing.
            Assert.Null("".SafeConvertToNullableDate());
            Assert.Null("not a date".SafeConvertToNullableDate());
            Assert.Equal(new System.DateTime(2026, 11, 5), "2026-11-05".SafeConvertToNullableDate());
        }
    }
}
