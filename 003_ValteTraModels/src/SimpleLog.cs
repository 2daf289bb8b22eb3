/*
 * Declares a smaller mutable log record of numeric ids, a position, photo and species text, and
 * season details. Every member is an auto-property with no logic. The names match members of
 * MigrationAlert, though a few differ in type, so copying between the two is not a plain
 * one-to-one assignment.
 */
using System;
using System.ComponentModel;

namespace ValteTra.Models
{
    public class SimpleLog : IPathKeyable, INotifyPropertyChanged
    {
        public int TotalLoggedSpecies { get; set; }
        public int StateId { get; set; }
        public int SpeedId { get; set; }
        public int WeatherId { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public int ActivityLevelId { get; set; }
        public int FlywayId { get; set; }
        public int DirectionId { get; set; }
        public int TimeId { get; set; }
        public int TempId { get; set; }
        public int LogBirdCount { get; set; }
        public string LogPhotoBase64 { get; set; }
        public string LogPhotoFileName { get; set; }
        public int LogUserId { get; set; }
        /// <summary>
        /// A bool here, while MigrationAlert.LogIsProvince is a string.
        /// </summary>
        public bool LogIsProvince { get; set; }
        public string LogLogSpecies { get; set; }       // JSON list of species
        public string LogLogPhotos { get; set; }        // JSON list of photos
        public string LogHeader { get; set; }
        public int SeasonLogCount { get; set; }
        public int SeasonLogUserID { get; set; }
        /// <summary>
        /// The season dates are non-nullable here, so an unset date reads as DateTime.MinValue; on
        /// MigrationAlert they are nullable.
        /// </summary>
        public DateTime SeasonDateEnd { get; set; }
        public DateTime SeasonDateStart { get; set; }
        public string SeasonDesc { get; set; }
        public int SeasonID { get; set; }
        public string FaultInfo { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
