using System.IO;

namespace ValteTra.Mobile.Common
{
    /// <summary>
    /// Turns a photo from the camera or gallery into the bytes that a journal entry keeps.
    /// </summary>
    public interface IImageHelper
    {
        byte[] FixImageOrientation(Stream imageStream);
    }
}
