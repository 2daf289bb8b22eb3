using System;

namespace ValteTra.Models.Journal
{
    /// <summary>
    /// Our Add Log container type (extends <see cref="Log" />).
    /// </summary>
    public class AddLogModel : Log
    {
        private string logUserId;

        public string LogUserId
        {
            get
            {
                return logUserId;
            }
            set
            {
                // Ordinal comparison means values that differ only in case still count as a
                // change.
                if (String.Equals(logUserId, value, StringComparison.Ordinal)) return;
                logUserId = value;
                NotifyPropertyChanged(x => x.LogUserId);
            }
        }

        /// <summary>
        /// Default constructor. Just here for binding!
        /// </summary>
        public AddLogModel()
            : base()
        {
        }

        /// <summary>
        /// Constructor to import from a <see cref="Log"/> and add our logUserId.
        /// </summary>
        /// <param name="log">Our log types</param>
        /// <param name="logUserId">Passed in from the user session</param>
        public AddLogModel(Log log, string logUserId)
        {
            // The parameterless base constructor runs first and creates empty species and photo
            // lists. The assignments below then replace them.
            LogUserId = logUserId;

            // log must not be null, because the first member read would throw.
            LogID = log.LogID;
            LogSeasonID = log.LogSeasonID;
            LogDate = log.LogDate;
            LogCity = log.LogCity;
            LogStateID = log.LogStateID;
            LogIsProvince = log.LogIsProvince;
            LogLocation = log.LogLocation;
            LogLatitude = log.LogLatitude;
            LogLongitude = log.LogLongitude;
            LogTimeOfSightingID = log.LogTimeOfSightingID;
            LogWeatherID = log.LogWeatherID;
            LogTemperatureID = log.LogTemperatureID;
            LogWindSpeedID = log.LogWindSpeedID;
            LogWindDirectionID = log.LogWindDirectionID;
            LogNotes = log.LogNotes;
            LogTotalHarvestedByGroup = log.LogTotalHarvestedByGroup;
            LogAllowPublicDisplay = log.LogAllowPublicDisplay;
            // This copies the list reference, not the items. Both the new model and the source log
            // then share the same species list, and the same photos list below.
            LogLogSpecies = log.LogLogSpecies;
            LogLogPhotos = log.LogLogPhotos;
            // FaultInfo is shared by reference in the same way.
            LogFaultInfo = log.LogFaultInfo;
        }
    }
}
