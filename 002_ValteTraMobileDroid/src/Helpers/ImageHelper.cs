/*
 * Satisfies the shared image-helper contract on Android by converting the stream with ToByteArray,
 * with no rotation step of its own.
 */
using ValteTra.Mobile.Extensions;

namespace ValteTra.Mobile.Droid.Helpers
{
    public class ImageHelper : Common.IImageHelper
    {
        public byte[] FixImageOrientation(System.IO.Stream imageStream)
        {
            return imageStream.ToByteArray();
        }
    }
}
