/*
 * Returns the Android activity currently tracked by the CurrentActivity plugin as the parent
 * window object.
 */
using ValteTra.Mobile.Service;
using Plugin.CurrentActivity;

namespace ValteTra.Mobile.Droid
{
    internal class AndroidParentWindowLocatorService : IParentWindowLocatorService
    {
        public object GetCurrentParentWindow()
        {
            return CrossCurrentActivity.Current.Activity;
        }
    }
}
