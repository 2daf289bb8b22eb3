// Replacement for the push SDK's Java classes com.solnetra.internal.utils.PendingIntentUtils and
// PermissionActivity, which can't be had here. The members keep their Java names, since the bridge
// calls them by those names.
using System.Collections;
using Java.Interop;

namespace Solnetra.JavaSide
{
    [JavaClass("com/solnetra/internal/utils/PendingIntentUtils")]
    public class PendingIntentUtils
    {
        /// <summary>
        /// Android's PendingIntent.FLAG_IMMUTABLE.
        /// </summary>
        public const int FlagImmutable = 0x04000000;

        public static int addImmutableFlag(int flags) => flags | FlagImmutable;
    }

    [JavaClass("com/solnetra/internal/utils/PermissionActivity")]
    public class PermissionActivity
    {
        /// <summary>
        /// Android's PackageManager.PERMISSION_GRANTED.
        /// </summary>
        public const int PermissionGranted = 0;

        public static IList grantedPermissions = new ArrayList();
        public static IList deniedPermissions = new ArrayList();

        /// <summary>
        /// The last request: the context that asked and the permissions it asked for.
        /// </summary>
        public static object requestingContext;
        public static string[] requestedPermissions;

        public static void requestPermissions(object context, string[] permissions)
        {
            requestingContext = context;
            requestedPermissions = permissions;
        }

        /// <summary>
        /// Sorts the permissions by their results into the granted and the denied ones.
        /// </summary>
        public static void handlePermissionsResult(string[] permissions, int[] grantResults)
        {
            grantedPermissions.Clear();
            deniedPermissions.Clear();
            for (var i = 0; i < permissions.Length; i++)
            {
                (grantResults[i] == PermissionGranted ? grantedPermissions : deniedPermissions).Add(permissions[i]);
            }
        }
    }
}
