/*
 * Image conversion settings: format, bit depth, output type and resolutions; only
 * VerticalResolution is settable.
 */
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IPrmImageProperties
    {
        ImageFormats ImageFormat {get; }
        int BitsPerPixel { get; }
        ImageOutputTypes OutputType { get; }
        int HorizontalResolution { get; }
        int VerticalResolution { get; set; }
    }
}
