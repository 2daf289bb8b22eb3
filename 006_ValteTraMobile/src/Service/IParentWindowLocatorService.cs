namespace ValteTra.Mobile.Service
{
    /// <summary>
    /// Finds the native window that the sign-in UI attaches to.
    /// </summary>
    public interface IParentWindowLocatorService
    {
        object GetCurrentParentWindow();
    }
}
