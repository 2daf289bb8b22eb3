/*
 * Declares one flat, mutable property bag whose name-prefixed groups (Log, LogPhoto, LogSpecies,
 * Season, MigrationAlertItem, BirdCount, Result), along with tab, species and region-flag fields,
 * cover several kinds of record at once. There is no logic: every member is an auto-property, so
 * an instance carries only what a caller sets. Every untouched member keeps its type's default of
 * null, 0, false or DateTime.MinValue. Several names here also appear on TabItem, SpeciesType,
 * SimpleLog and FieldEditor, sometimes with a different type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValteTra.Models
{
    #region MigrationAlert Class
    public  class MigrationAlert : IPathKeyable, INotifyPropertyChanged
    {
        #region Properties
            
        public Int32 ActivityLevelId { get; set; }
        public Int32 AppId { get; set; }
        /// <summary>
        /// Atlantic, Central, Mississippi and Pacific mirror the bool flags of the same names on
        /// FieldEditor, so their values copy across one to one.
        /// </summary>
        public Boolean Atlantic { get; set; }
        /// <summary>
        /// The BirdCount doubles come in two sets, all species and ducks only, each split by male
        /// or female and banded or not, plus totals; nothing here computes the totals or checks
        /// them against their parts.
        /// </summary>
        public double BirdCountAllSpeciesBandedTotal { get; set; }
        public double BirdCountAllSpeciesFemaleBanded { get; set; }
        public double BirdCountAllSpeciesFemaleNoBand { get; set; }
        public double BirdCountAllSpeciesFemaleTotal { get; set; }
        public double BirdCountAllSpeciesMaleBanded { get; set; }
        public double BirdCountAllSpeciesMaleNoBand { get; set; }
        public double BirdCountAllSpeciesMaleTotal { get; set; }
        public double BirdCountAllSpeciesNoBandTotal { get; set; }
        public double BirdCountAllSpeciesTotal { get; set; }
        public double BirdCountDucksOnlyBandedTotal { get; set; }
        public double BirdCountDucksOnlyFemaleBanded { get; set; }
        public double BirdCountDucksOnlyFemaleNoBand { get; set; }
        public double BirdCountDucksOnlyFemaleTotal { get; set; }
        public double BirdCountDucksOnlyMaleBanded { get; set; }
        public double BirdCountDucksOnlyMaleNoBand { get; set; }
        public double BirdCountDucksOnlyMaleTotal { get; set; }
        public double BirdCountDucksOnlyNoBandTotal { get; set; }
        public double BirdCountDucksOnlyTotal { get; set; }
        /// <summary>
        /// One of several FaultInfo strings, each tied to a name prefix (BirdCount, Log, LogPhoto,
        /// LogSpecies, Season, Result), that sit beside the unprefixed FaultInfo, so fault text can
        /// be kept per group.
        /// </summary>
        public string BirdCountFaultInfo { get; set; }
        public Boolean Central { get; set; }
        public string City { get; set; }
        public string Comments { get; set; }
        public Int32 CountryId { get; set; }
        /// <summary>
        /// DateStored, LogDate and SubmitDate are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null, unlike the nullable season dates further down.
        /// </summary>
        public DateTime DateStored { get; set; }
        public string DefaultFilters { get; set; }                                              // BirdCountFilters, stored as JSON
        public string DefaultValues { get; set; }                                               // BirdCountValues, stored as JSON
        public Int32 DirectionId { get; set; }
        /// <summary>
        /// Declared Int32 here, while FieldEditor declares DUBiologists as bool, so moving a value
        /// between the two needs an explicit conversion such as a nonzero test.
        /// </summary>
        public Int32 DUBiologists { get; set; }
        public string Email { get; set; }
        public string FaultInfo { get; set; }
        public string FieldEditors { get; set; }                                                // List<FieldEditor>, stored as JSON
        public string FirstName { get; set; }
        public Int32 FlywayId { get; set; }
        public string FlywayIds { get; set; }
        public Int32 ForceLoginForComments { get; set; }
        public string Href { get; set; }
        public string Image { get; set; }
        public Boolean IsProvince { get; set; }
        /// <summary>
        /// A double here but an int on TabItem, so copying into TabItem needs a cast that drops any
        /// fraction; for example, 1.7 becomes 1.
        /// </summary>
        public double IsRecent { get; set; }
        public Boolean IsSelected { get; set; }
        public bool IsWebLink { get; set; }
        public string Label { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Lat and Lon are plain doubles, so a missing position reads as 0.0; LocationIsNull is a
        /// separate flag, and LogLatitude and LogLongitude are nullable instead.
        /// </summary>
        public double Lat { get; set; }
        public Boolean LocationIsNull { get; set; }
        public string Log { get; set; }
        public Boolean LogAllowPublicDisplay { get; set; }
        public Int32 LogBirdCount { get; set; }
        public string LogCity { get; set; }
        public DateTime LogDate { get; set; }
        public string LogFaultInfo { get; set; }
        public string LoggedSpeciesDisplay { get; set; }
        public string LogHeader { get; set; }
        public Int32 LogID { get; set; }
        /// <summary>
        /// A string here, while SimpleLog.LogIsProvince and IsProvince above are booleans, so
        /// copying needs parsing; for example, bool.Parse("true") gives true.
        /// </summary>
        public string LogIsProvince { get; set; }
        public double? LogLatitude { get; set; }
        public string LogLocation { get; set; }
        public string LogLogPhotos { get; set; }
        public string LogLogSpecies { get; set; }
        public double? LogLongitude { get; set; }
        public string LogNotes { get; set; }
        public string LogPhotoBase64 { get; set; }
        public string LogPhotoBase64Thumb { get; set; }
        public Int32 LogPhotoCount { get; set; }
        public string LogPhotoFaultInfo { get; set; }
        public string LogPhotoFileName { get; set; }
        public Int32 LogPhotoID { get; set; }
        public string LogPhotoIsAWS { get; set; }
        public Int32 LogPhotoLogID { get; set; }
        public string LogPhotoThumbName { get; set; }
        public Int32 LogSeasonID { get; set; }
        public string LogSpeciesFaultInfo { get; set; }
        /// <summary>
        /// The per-sex banding counts for a species are strings, while LogSpeciesSpeciesTotal is an
        /// Int32, so any arithmetic over them has to parse them first.
        /// </summary>
        public string LogSpeciesFemaleBanded { get; set; }
        public string LogSpeciesFemaleNoBand { get; set; }
        public Int32 LogSpeciesID { get; set; }
        public Int32 LogSpeciesLogID { get; set; }
        public string LogSpeciesMaleBanded { get; set; }
        public string LogSpeciesMaleNoBand { get; set; }
        public string LogSpeciesName { get; set; }
        public Int32 LogSpeciesSpeciesID { get; set; }
        public Int32 LogSpeciesSpeciesTotal { get; set; }
        public string LogSpeciesTotals { get; set; }
        public Int32 LogStateID { get; set; }
        public Int32 LogTemperatureID { get; set; }
        public Int32 LogTimeOfSightingID { get; set; }
        public Int32 LogTotalHarvestedByGroup { get; set; }
        public Int32 LogUserId { get; set; }
        public Int32 LogWeatherID { get; set; }
        public Int32 LogWindDirectionID { get; set; }
        public Int32 LogWindSpeedID { get; set; }
        public double Lon { get; set; }
        public Boolean MarkedForDeletion { get; set; }
        public Boolean MigrationAlertIsPinned { get; set; }
        public string MigrationAlertItemDesc { get; set; }
        /// <summary>
        /// Nullable, while IMigrationAlert.Latitude and Longitude are plain doubles, so mapping an
        /// item onto that interface has to choose a value for null, such as 0.0 via
        /// GetValueOrDefault.
        /// </summary>
        public double? MigrationAlertItemLat { get; set; }
        public double? MigrationAlertItemLon { get; set; }
        public string MigrationAlertItemTitle { get; set; }
        public string MigrationAlertItemUrl { get; set; }
        public string MigrationAlerts { get; set; }
        public Int32 Miles { get; set; }
        public Boolean Mississippi { get; set; }
        public Int32 Order { get; set; }
        public Boolean Pacific { get; set; }
        public string PhotoData { get; set; }                                                   // base64 encoded Image data
        public string PostalCode { get; set; }
        public Boolean Public { get; set; }
        public string ResultFaultInfo { get; set; }
        /// <summary>
        /// ResultIsSuccessful, ResultInsertedID, ResultString and ResultFaultInfo form one group
        /// that sits on the same object as the record fields.
        /// </summary>
        public Int32 ResultInsertedID { get; set; }
        public Boolean ResultIsSuccessful { get; set; }
        public string ResultString { get; set; }
        public Int32 Season { get; set; }
        /// <summary>
        /// Nullable here but non-nullable on SimpleLog, so copying there must handle null, because
        /// reading .Value on an empty one throws.
        /// </summary>
        public DateTime? SeasonDateEnd { get; set; }
        public DateTime? SeasonDateStart { get; set; }
        public string SeasonDesc { get; set; }
        public string SeasonFaultInfo { get; set; }
        public Int32 SeasonID { get; set; }
        public Int32 SeasonLogCount { get; set; }
        public Int32 SeasonLogUserID { get; set; }
        public Int32 SpeciesCategoryID { get; set; }
        public string SpeciesName { get; set; }
        public Int32 SpeedId { get; set; }
        public string State { get; set; }
        public Int32 StateId { get; set; }
        public string StateName { get; set; }
        public DateTime SubmitDate { get; set; }
        public string TabLabel { get; set; }
        public Int32 TempId { get; set; }
        public string ThumbnailImage { get; set; }
        public Int32 TimeId { get; set; }
        public string Title { get; set; }
        public Int32 Total { get; set; }
        public Int32 TotalBands { get; set; }
        public Int32 TotalDrakes { get; set; }
        public Int32 TotalHens { get; set; }
        public Int32 TotalLoggedSpecies { get; set; }
        public string Url { get; set; }
        public Int32 WeatherId { get; set; }
        #endregion Properties

        #region INPC
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion INPC
    }
    #endregion MigrationAlert Class
}
