// Replacement for the push SDK's Java classes com.solnetra.repository.RegistrationPrefs and
// com.solnetra.internal.preference.Preference*Value, which can't be had here: each preference is a
// stored value of its type, kept in memory. The members keep their Java names, since the bridge
// calls them by those names.
using System;
using Java.Interop;

namespace Solnetra.JavaSide
{
    [JavaClass("com/solnetra/internal/preference/PreferenceStringValue")]
    public class PreferenceStringValue
    {
        public string Value;
    }

    [JavaClass("com/solnetra/internal/preference/PreferenceBooleanValue")]
    public class PreferenceBooleanValue
    {
        public bool Value;
    }

    [JavaClass("com/solnetra/internal/preference/PreferenceLongValue")]
    public class PreferenceLongValue
    {
        public long Value;
    }

    [JavaClass("com/solnetra/repository/RegistrationPrefs")]
    public class RegistrationPrefs
    {
        /// <summary>
        /// The push service that a device registers with when no base URL is stored; SOLNETRA_BASE_URL
        /// points it elsewhere.
        /// </summary>
        public static string DefaultBaseUrl = Environment.GetEnvironmentVariable("SOLNETRA_BASE_URL") ?? "https://push.solnetra.example/json/";

        public readonly PreferenceStringValue ApplicationIdValue = new PreferenceStringValue();
        public readonly PreferenceStringValue BaseUrlValue = new PreferenceStringValue();
        public readonly PreferenceStringValue DeviceIdValue = new PreferenceStringValue();
        public readonly PreferenceStringValue HwidValue = new PreferenceStringValue();
        public readonly PreferenceStringValue LanguageValue = new PreferenceStringValue();
        public readonly PreferenceStringValue LogLevelValue = new PreferenceStringValue { Value = "INFO" };
        public readonly PreferenceStringValue ProjectIdValue = new PreferenceStringValue();
        public readonly PreferenceStringValue PushTokenValue = new PreferenceStringValue();
        public readonly PreferenceStringValue UserIdValue = new PreferenceStringValue();
        public readonly PreferenceStringValue XiaomiAppIdValue = new PreferenceStringValue();
        public readonly PreferenceStringValue XiaomiAppKeyValue = new PreferenceStringValue();
        public readonly PreferenceStringValue XiaomiAppRegionValue = new PreferenceStringValue();
        public readonly PreferenceBooleanValue CommunicationEnableValue = new PreferenceBooleanValue { Value = true };
        public readonly PreferenceBooleanValue ForceRegisterValue = new PreferenceBooleanValue();
        public readonly PreferenceBooleanValue GdprEnableValue = new PreferenceBooleanValue();
        public readonly PreferenceBooleanValue HasUserDeniedNotificationPermissionValue = new PreferenceBooleanValue();
        public readonly PreferenceBooleanValue IsRegisteredForPushValue = new PreferenceBooleanValue();
        public readonly PreferenceBooleanValue RegisteredOnServerValue = new PreferenceBooleanValue();
        public readonly PreferenceBooleanValue RemoveAllDeviceDataValue = new PreferenceBooleanValue();
        public readonly PreferenceBooleanValue SetTagsFailedValue = new PreferenceBooleanValue();
        public readonly PreferenceLongValue LastFirebaseRegistrationValue = new PreferenceLongValue();
        public readonly PreferenceLongValue LastPushRegistrationValue = new PreferenceLongValue();

        public RegistrationPrefs()
        {
            BaseUrlValue.Value = DefaultBaseUrl;
            HwidValue.Value = Guid.NewGuid().ToString("N");
        }

        public string getDefaultBaseUrl() => DefaultBaseUrl;

        public PreferenceStringValue applicationId() => ApplicationIdValue;

        public PreferenceStringValue baseUrl() => BaseUrlValue;

        public PreferenceStringValue deviceId() => DeviceIdValue;

        public PreferenceStringValue hwid() => HwidValue;

        public PreferenceStringValue language() => LanguageValue;

        public PreferenceStringValue logLevel() => LogLevelValue;

        public PreferenceStringValue projectId() => ProjectIdValue;

        public PreferenceStringValue pushToken() => PushTokenValue;

        public PreferenceStringValue userId() => UserIdValue;

        public PreferenceStringValue xiaomiAppId() => XiaomiAppIdValue;

        public PreferenceStringValue xiaomiAppKey() => XiaomiAppKeyValue;

        public PreferenceStringValue xiaomiAppRegion() => XiaomiAppRegionValue;

        public PreferenceBooleanValue communicationEnable() => CommunicationEnableValue;

        public PreferenceBooleanValue forceRegister() => ForceRegisterValue;

        public PreferenceBooleanValue gdprEnable() => GdprEnableValue;

        public PreferenceBooleanValue hasUserDeniedNotificationPermission() => HasUserDeniedNotificationPermissionValue;

        public PreferenceBooleanValue isRegisteredForPush() => IsRegisteredForPushValue;

        public PreferenceBooleanValue registeredOnServer() => RegisteredOnServerValue;

        public PreferenceBooleanValue removeAllDeviceData() => RemoveAllDeviceDataValue;

        public PreferenceBooleanValue setTagsFailed() => SetTagsFailedValue;

        public PreferenceLongValue lastFirebaseRegistration() => LastFirebaseRegistrationValue;

        public PreferenceLongValue lastPushRegistration() => LastPushRegistrationValue;

        /// <summary>
        /// A new application id: the device registers again.
        /// </summary>
        public void setAppId(string appId)
        {
            ApplicationIdValue.Value = appId;
            ForceRegisterValue.Value = true;
        }

        public void removeAppId() => ApplicationIdValue.Value = null;

        public void setLanguage(string language) => LanguageValue.Value = language;

        public void removeSenderId() => ProjectIdValue.Value = null;

        /// <summary>
        /// The sender, its token and the registration made with them go together.
        /// </summary>
        public void clearSenderIdInfo()
        {
            ProjectIdValue.Value = null;
            PushTokenValue.Value = null;
            RegisteredOnServerValue.Value = false;
        }
    }
}
