/*
 * Wraps the ValteTra web services for accounts, featured content, events, migration reports,
 * hunting journal logs, species counts, photos and wildlife refuges, with one method per service
 * operation. Each method builds a relative path with the API key and the operation's arguments in
 * the query string. It returns the inherited SendAsync task unawaited, typed to the model that
 * operation yields and to RestError. Every method uses HTTP GET, including those that add, update
 * or delete data, so all input travels in the URL.
 */
using System.Globalization;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using ValteTra.Models;
using ValteTra.Models.Account;
using ValteTra.Models.Journal;
using ValteTra.Models.Migration;
using ValteTra.Models.NWR;

namespace ValteTra.ApiClient
{
    public class ValteTraRestClient : RestClientBase<RestError>
    {
        /// <summary>
        /// Only a base address and a message handler are taken; null is passed for the base
        /// constructor's other two arguments.
        /// </summary>
        public ValteTraRestClient(string baseAddress, HttpMessageHandler httpMessageHandler) : base(baseAddress,
            null, null, httpMessageHandler)
        {
        }

        /// <summary>
        /// Email and password are URL-encoded so characters such as &amp;, = or + in them cannot
        /// split or change the query; a password containing &amp; would otherwise start a new
        /// parameter, and a + would decode as a space.
        /// </summary>
        public Task<RestResponse<LogUser, RestError>> Authenticate(string apiKey, string username, string password,
            CancellationToken token = default)
        {
            return SendAsync<LogUser>(token, HttpMethod.Get,
                "duwaterfowlerslogservice/AuthenticateLogUser2?apikey=" + apiKey + "&email=" +
                HttpUtility.UrlEncode(username) + "&password=" + HttpUtility.UrlEncode(password));
        }
        
        public Task<RestResponse<ArrayOfFeaturedStoryWithThumb, RestError>> GetFeaturedStories(string apiKey, CancellationToken token = default)
        {
            return SendAsync<ArrayOfFeaturedStoryWithThumb>(token, HttpMethod.Get,
                "DuMobileService/GetMobileFeaturedStoriesWithThumb?apikey=" + apiKey);
        }

        /// <summary>
        /// The return type is written as Models.Result because Models.Account, Models.Journal and
        /// Models.Migration each also have a Result type, and all four namespaces are imported, so
        /// the bare name would be ambiguous.
        /// </summary>
        public Task<RestResponse<Models.Result, RestError>> GetContentFeature(string apiKey, CancellationToken token = default)
        {
            return SendAsync<Models.Result>(token, HttpMethod.Get, "DUMobileService/GetMobileHomeContentFeature?apikey=" + apiKey);
        }
        
        /// <summary>
        /// Screen height and width are forwarded as plain integers next to the member ID; no other
        /// use is made of them here.
        /// </summary>
        public Task<RestResponse<Member, RestError>> GetMemberData(string apiKey, string memberId, int screenHeight, int screenWidth, CancellationToken token = default)
        {
            return SendAsync<Member>(token, HttpMethod.Get, $"DUMembershipService/GetMemberData?apikey={apiKey}&memberId={memberId}&screenHeight={screenHeight}&screenWidth={screenWidth}");
        }

        /// <summary>
        /// The password argument is sent as given, only URL-encoded; no hashing happens in this
        /// method. The other free-text fields and stateId are encoded the same way.
        /// </summary>
        public Task<RestResponse<LogUser, RestError>> CreateAccount(string apiKey, string email, string hashedPassword,
            string firstName, string lastName, string stateId, CancellationToken token = default)
        {
            return SendAsync<LogUser>(token, HttpMethod.Get, "DUWaterfowlersLogService/AddLogUser2?apikey=" + apiKey +
                                                             "&email=" + HttpUtility.UrlEncode(email) +
                                                             "&password=" + HttpUtility.UrlEncode(hashedPassword) +
                                                             "&firstName=" + HttpUtility.UrlEncode(firstName) +
                                                             "&lastName=" + HttpUtility.UrlEncode(lastName) +
                                                             "&stateID=" + HttpUtility.UrlEncode(stateId));
        }

        public Task<RestResponse<ArrayOfEventHeader, RestError>> GetEventsByState(string apiKey,
            string stateAbbreviation,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfEventHeader>(token, HttpMethod.Get,
                "DuMobileService/GetEventHeadersByState?apikey=" + apiKey +
                "&stateAbbreviation=" + stateAbbreviation);
        }

        /// <summary>
        /// Integer IDs such as eventId need no encoding, since their text holds only digits and
        /// possibly a leading minus sign.
        /// </summary>
        public Task<RestResponse<EventDetail, RestError>> GetEventDetail(string apiKey, int eventId,
            CancellationToken token = default)
        {
            return SendAsync<EventDetail>(token, HttpMethod.Get,
                $"DuMobileService/GetEventDetail?apikey={apiKey}&eventID={eventId}");
        }

        /// <summary>
        /// Takes no filter arguments and returns a different header type from the filtered
        /// operation below.
        /// </summary>
        public Task<RestResponse<ArrayOfMigrationReportHeader, RestError>> GetLatestMigrationReportHeaders(
            string apiKey,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfMigrationReportHeader>(token, HttpMethod.Get,
                "dumigrationcentralservice/GetLatestMigrationReportHeaders?apikey=" + apiKey);
        }

        /// <summary>
        /// Each filter property is inserted by string interpolation, so it appears as its type
        /// formats by default. Only City is URL-encoded, because a free-text place name may hold
        /// spaces or reserved characters.
        /// </summary>
        public Task<RestResponse<ArrayOfMigrationReportGumboHeader, RestError>> GetLatestMigrationReportHeadersByFiltersWithCount(string apiKey, MigrationFilter filter, CancellationToken token = default)
        {
            return SendAsync<ArrayOfMigrationReportGumboHeader>(token, HttpMethod.Get, $"dumigrationcentralservice/GetLatestMigrationReportHeadersByFiltersWithCount?apikey={apiKey}&showAlerts={filter.ShowAlerts}&showPublic={filter.ShowPublic}&showField={filter.ShowField}&showBiologists={filter.ShowBiologists}&flywayIDs={filter.FlywayIDs}&radius={filter.Radius}&city={HttpUtility.UrlEncode(filter.City)}&stateProvID={filter.StateProvID}&submitDate={filter.SubmitDate}&sortDirection={filter.SortDirection}&numberReports={filter.NumberReports}");
        }

        public Task<RestResponse<MigrationReport, RestError>> GetMigrationReport(string apiKey, string reportId,
            CancellationToken token = default)
        {
            return SendAsync<MigrationReport>(token, HttpMethod.Get,
                "dumigrationcentralservice/GetMigrationReport?apikey=" + apiKey + "&reportid=" + reportId);
        }

        /// <summary>
        /// Only the city is URL-encoded; the state/province and country IDs are inserted directly.
        /// </summary>
        public Task<RestResponse<ArrayOfMigrationReportVerificationObject, RestError>> GetReportLocationVerification(
            string apiKey, VerificationModel location,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfMigrationReportVerificationObject>(token, HttpMethod.Get,
                $"dumigrationcentralservice/GetReportLocationVerification?apikey={apiKey}&city={HttpUtility.UrlEncode(location.City)}&stateProvID={location.StateProvId}&countryID={location.CountryId}");
        }

        /// <summary>
        /// Latitude and longitude use the invariant culture, so -90.25 is never written as -90,25.
        /// The newsletter and allowContact parameters are sent empty, and isMobileApp is fixed at
        /// 1, so each report is submitted as coming from the mobile app. Of the report's fields,
        /// city, comments, names and email are URL-encoded; the postal code and the numeric IDs are
        /// not.
        /// </summary>
        public Task<RestResponse<Models.Migration.Result, RestError>> PostMigrationReport(string apiKey, AddReportModel report,
            CancellationToken token = default)
        {
            return SendAsync<Models.Migration.Result>(token, HttpMethod.Get,
                $"dumigrationcentralservice/SubmitPublicMigrationReportWithFlyway?apikey={apiKey}&countryID={report.CountryId}&city={HttpUtility.UrlEncode(report.City)}&stateProvID={report.StateId}&activityLevelID={report.ActivityLevelId}&timeID={report.TimeId}&temperatureID={report.TempId}&weatherID={report.WeatherId}&windDirectionID={report.DirectionId}&windSpeedID={report.SpeedId}&newsletter=&comments={HttpUtility.UrlEncode(report.Comments)}&zipCode={report.PostalCode}&lat={report.Lat.ToString(CultureInfo.InvariantCulture)}&lon={report.Lon.ToString(CultureInfo.InvariantCulture)}&firstName={HttpUtility.UrlEncode(report.FirstName)}&lastName={HttpUtility.UrlEncode(report.LastName)}&email={HttpUtility.UrlEncode(report.Email)}&isMobileApp=1&mobileTypeID={report.AppId}&allowContact=&flywayID={report.FlywayId}");
        }

        /// <summary>
        /// Calls the same operation as GetLatestMigrationReportHeadersByFiltersWithCount but maps
        /// SearchQuery properties onto its parameters. It fixes sortDirection to desc and
        /// numberReports to 30. SubmitDate is formatted with MMddyyyy: two-digit month, two-digit
        /// day and four-digit year with no separators, eight digits in all.
        /// </summary>
        public Task<RestResponse<ArrayOfMigrationReportGumboHeader, RestError>> SearchMigrationReports(string apiKey,
            SearchQuery query, CancellationToken token = default)
        {
            return SendAsync<ArrayOfMigrationReportGumboHeader>(token, HttpMethod.Get,
                $"dumigrationcentralservice/GetLatestMigrationReportHeadersByFiltersWithCount?apikey={apiKey}&showAlerts={query.MigrationAlerts}&showPublic={query.Public}&showField={query.FieldEditors}&showBiologists={query.DUBiologists}&flywayIDs={query.FlywayIds}&radius={query.Miles}&city={HttpUtility.UrlEncode(query.City)}&stateProvID={query.StateId}&submitDate={query.SubmitDate:MMddyyyy}&sortDirection=desc&numberReports=30");
        }

        /// <summary>
        /// isValid is an int passed through as validationNumber; this method places no limit on its
        /// value.
        /// </summary>
        public Task<RestResponse<Models.Migration.Result, RestError>> ValidateReport(string apiKey, string reportId, int isValid,
            CancellationToken token = default)
        {
            return SendAsync<Models.Migration.Result>(token, HttpMethod.Get,
                $"dumigrationcentralservice/ValidateMigrationReport?apikey={apiKey}&reportid={reportId}&validationNumber={isValid}");
        }

        /// <summary>
        /// Coordinates use the invariant culture, as in PostMigrationReport. The email is
        /// URL-encoded because a + in an address would otherwise be decoded as a space by the
        /// receiving end.
        /// </summary>
        public Task<RestResponse<Models.Migration.Result, RestError>> Subscribe(string apiKey, string email, double latitude,
            double longitude, CancellationToken token = default)
        {
            return SendAsync<Models.Migration.Result>(token, HttpMethod.Get,
                $"dumigrationcentralservice/SubmitMigrationReportSubscription?apikey={apiKey}&email={HttpUtility.UrlEncode(email)}&latitude={latitude.ToString(CultureInfo.InvariantCulture)}&longitude={longitude.ToString(CultureInfo.InvariantCulture)}");
        }

        public Task<RestResponse<Models.Migration.Result, RestError>> ReportMisconduct(string apiKey, string reportId,
            CancellationToken token = default)
        {
            return SendAsync<Models.Migration.Result>(token, HttpMethod.Get,
                "dumigrationcentralservice/SubmitMigrationReportMisconduct?apikey=" + apiKey + "&reportID=" +
                reportId);
        }

        public Task<RestResponse<Models.Journal.Result, RestError>> GetLogUserIDByWebID(string apiKey, string webId,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                "duwaterfowlerslogservice/GetLogUserIDByWebID?apikey=" + apiKey + "&webID=" + webId);
        }

        /// <summary>
        /// This call and the three after it each take a single integer ID, either a season or a log
        /// user, and return a different model type.
        /// </summary>
        public Task<RestResponse<ArrayOfLogHeader, RestError>> GetLogHeadersBySeasonID(string apiKey, int seasonId,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfLogHeader>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetLogHeadersBySeasonID?apikey={apiKey}&seasonID={seasonId}");
        }

        public Task<RestResponse<ArrayOfSeason, RestError>> GetSeasonsByLogUserID(string apiKey, int logUserId,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfSeason>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetSeasonsByLogUserID?apikey={apiKey}&logUserID={logUserId}");
        }

        public Task<RestResponse<ArrayOfLog, RestError>> GetLogsBySeasonID(string apiKey, int seasonId,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfLog>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetLogsBySeasonID?apikey={apiKey}&seasonID={seasonId}");
        }

        public Task<RestResponse<Log, RestError>> GetLogByLogID(string apiKey, int logId, CancellationToken token = default)
        {
            return SendAsync<Log>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetLogByLogID?apikey={apiKey}&logID={logId}");
        }

        public Task<RestResponse<Models.Journal.Result, RestError>> GetLogCountByLogUserID(string apiKey, int logUserId,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetLogCountByLogUserID?apikey={apiKey}&logUserID={logUserId}");
        }

        public Task<RestResponse<BirdCounts, RestError>> GetBirdCountsBySeasonID(string apiKey, int seasonId, CancellationToken token = default)
        {
            return SendAsync<BirdCounts>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetBirdCountsBySeasonID?apikey={apiKey}&seasonID={seasonId}");
        }

        /// <summary>
        /// The log-user ID is read from the model here, unlike UpdateLog, which takes it as a
        /// separate argument. Only LogCity, LogLocation and LogNotes are URL-encoded; every other
        /// property, including LogDate and the coordinates, is inserted with its type's default
        /// string formatting.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> AddLogEntry(string apiKey, AddLogModel logModel,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/AddLog2?apikey={apiKey}&logUserID={logModel.LogUserId}&logDate={logModel.LogDate}&logCity={HttpUtility.UrlEncode(logModel.LogCity)}&logStateID={logModel.LogStateID}&logLocation={HttpUtility.UrlEncode(logModel.LogLocation)}&logLatitude={logModel.LogLatitude}&logLongitude={logModel.LogLongitude}&logTimeOfSightingID={logModel.LogTimeOfSightingID}&logWeatherID={logModel.LogWeatherID}&logTemperatureID={logModel.LogTemperatureID}&logWindSpeedID={logModel.LogWindSpeedID}&logWindDirectionID={logModel.LogWindDirectionID}&logNotes={HttpUtility.UrlEncode(logModel.LogNotes)}&logTotalHarvestedByGroup={logModel.LogTotalHarvestedByGroup}&logAllowPublicDisplay={logModel.LogAllowPublicDisplay}");
        }

        /// <summary>
        /// The log ID comes from the logId argument, not from the species object. The species ID
        /// and four counts are read from the object: male and female, each banded and not banded.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> AddLogSpecies(string apiKey, LogSpecies species,
            int logId, CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/AddLogSpecies2?apikey={apiKey}&logSpeciesLogID={logId}&logSpeciesSpeciesID={species.LogSpeciesSpeciesID}&logSpeciesMaleNoBand={species.LogSpeciesMaleNoBand}&logSpeciesMaleBanded={species.LogSpeciesMaleBanded}&logSpeciesFemaleNoBand={species.LogSpeciesFemaleNoBand}&logSpeciesFemaleBanded={species.LogSpeciesFemaleBanded}");
        }

        public Task<RestResponse<Models.Journal.Result, RestError>> GetTotalLogSpeciesCountByLogUserID(string apiKey,
            int logUserId, CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetTotalLogSpeciesCountByLogUserID?apikey={apiKey}&logUserID={logUserId}");
        }

        public Task<RestResponse<ArrayOfLogSpeciesTotals, RestError>> GetLogSpeciesCountsBySeasonID(string apiKey, int seasonId,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfLogSpeciesTotals>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetLogSpeciesCountsBySeasonID?apikey={apiKey}&seasonID={seasonId}");
        }
        
        /// <summary>
        /// Returns the same ArrayOfLogSpeciesTotals type as the season-based call above, differing
        /// only in the operation name and the ID it sends.
        /// </summary>
        public Task<RestResponse<ArrayOfLogSpeciesTotals, RestError>> GetLogSpeciesCountsByLogUserID(string apiKey, int logUserId,
            CancellationToken token = default)
        {
            return SendAsync<ArrayOfLogSpeciesTotals>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/GetLogSpeciesCountsByLogUserID?apikey={apiKey}&logUserID={logUserId}");
        }

        /// <summary>
        /// Sends the same fields as AddLogSpecies plus species.LogSpeciesID; the log ID again comes
        /// from the argument rather than from the species object.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> UpdateLogSpecies(string apiKey, LogSpecies species,
            int logId, CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/UpdateLogSpecies2?apikey={apiKey}&logSpeciesID={species.LogSpeciesID}&logSpeciesLogID={logId}&logSpeciesSpeciesID={species.LogSpeciesSpeciesID}&logSpeciesMaleNoBand={species.LogSpeciesMaleNoBand}&logSpeciesMaleBanded={species.LogSpeciesMaleBanded}&logSpeciesFemaleNoBand={species.LogSpeciesFemaleNoBand}&logSpeciesFemaleBanded={species.LogSpeciesFemaleBanded}");
        }

        /// <summary>
        /// Only LogSpeciesID is read from the species object; its counts and log ID are not sent.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> DeleteSpecies(string apiKey, LogSpecies species,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/DeleteLogSpeciesByLogSpeciesID?apikey={apiKey}&logSpeciesID={species.LogSpeciesID}");
        }

        /// <summary>
        /// Carries the same fields as AddLogEntry with logID added from the model, while the
        /// log-user ID comes from the string argument. The same three text fields are the only ones
        /// URL-encoded.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> UpdateLog(string apiKey, Log logModel, string logUserId,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/UpdateLog2?apikey={apiKey}&logUserID={logUserId}&logID={logModel.LogID}&logDate={logModel.LogDate}&logCity={HttpUtility.UrlEncode(logModel.LogCity)}&logStateID={logModel.LogStateID}&logLocation={HttpUtility.UrlEncode(logModel.LogLocation)}&logLatitude={logModel.LogLatitude}&logLongitude={logModel.LogLongitude}&logTimeOfSightingID={logModel.LogTimeOfSightingID}&logWeatherID={logModel.LogWeatherID}&logTemperatureID={logModel.LogTemperatureID}&logWindSpeedID={logModel.LogWindSpeedID}&logWindDirectionID={logModel.LogWindDirectionID}&logNotes={HttpUtility.UrlEncode(logModel.LogNotes)}&logTotalHarvestedByGroup={logModel.LogTotalHarvestedByGroup}&logAllowPublicDisplay={logModel.LogAllowPublicDisplay}");
        }

        public Task<RestResponse<Models.Journal.Result, RestError>> DeleteLog(string apiKey, int logID,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/DeleteLogByLogID?apikey={apiKey}&logID={logID}");
        }

        /// <summary>
        /// Sends only the log ID and the file name, with the file name not URL-encoded; no image
        /// data is part of this request.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> AddLogPhoto(string apiKey, LogPhoto photo,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/AddLogPhoto2?apikey={apiKey}&logID={photo.LogPhotoLogID}&photoFileName={photo.LogPhotoFileName}");
        }

        /// <summary>
        /// Only LogPhotoID is read from the photo object.
        /// </summary>
        public Task<RestResponse<Models.Journal.Result, RestError>> DeletePhotoById(string apiKey, LogPhoto photo,
            CancellationToken token = default)
        {
            return SendAsync<Models.Journal.Result>(token, HttpMethod.Get,
                $"duwaterfowlerslogservice/DeleteLogPhotoByLogPhotoID?apikey={apiKey}&logPhotoID={photo.LogPhotoID}");
        }

        /// <summary>
        /// The key argument itself never goes into the URL: the key parameter carries
        /// Hasher.CreateHash(webId, key), computed on each call. webId is used twice, once as the
        /// plain webid parameter and once as an input to that hash, and it is not encoded.
        /// </summary>
        public Task<RestResponse<Models.Account.Result, RestError>> DeleteAccount(string apiKey, string webId, string key,
            CancellationToken token = default)
        {
            return SendAsync<Models.Account.Result>(token, HttpMethod.Get,
                "dumembershipservice/deleteuseraccount?webid=" + webId + "&apikey=" + apiKey + "&key=" +
                Hasher.CreateHash(webId, key));
        }

        /// <summary>
        /// Takes the numeric state ID, unlike GetEventsByState, which takes a state abbreviation.
        /// </summary>
        public Task<RestResponse<ArrayOfGeoDataNationalWildLifeRefuge, RestError>>
            GetNationalWildlifeRefugeByStateID(string apiKey, int stateId, CancellationToken token = default)
        {
            return SendAsync<ArrayOfGeoDataNationalWildLifeRefuge>(token, HttpMethod.Get,
                $"DuMigrationCentralService/GetNationalWildlifeRefugesByStateID?apikey={apiKey}&stateId={stateId}");
        }

        /// <summary>
        /// Takes the same integer state ID as the refuge lookup above but calls the journal service
        /// path.
        /// </summary>
        public Task<RestResponse<StateProvince, RestError>> GetStateProvinceByStateID(string apiKey,
            int stateId, CancellationToken token = default)
        {
            return SendAsync<StateProvince>(token, HttpMethod.Get,
                $"DUWaterfowlersLogService/GetStateProvinceByStateID?apikey={apiKey}&stateID={stateId}");
        }
    }
}
