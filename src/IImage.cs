namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// Values are implicit, so each number in the trailing comments holds only while this member
    /// order stays; inserting a member shifts every later value.
    /// </summary>
    public enum ImageFormats
    {
        JPG,// 0,

        GIF,// 1,

        PNG,// 2,

        PDF,// 3

        BMP,// 4,

        TIF,// 5,
        
        TIFFAX,// 6,

        Unknown,// 7,

        None // 8
    }

    public enum ImageOutputTypes
    {
        /// <summary>
        /// Image displayed as color only
        /// </summary>
        Color,

        /// <summary>
        /// Image displayed as grayscale only
        /// </summary>
        /// 
        Grayscale,

        /// <summary>
        /// Image displayed as black and white only
        /// </summary>
        /// 
        BlackWhite

    }

    public enum ImageFlip
    {
        /// <summary>
        /// No flip
        /// </summary>
        /// 
        None = 0,

        /// <summary>
        /// Vertical flip
        /// </summary>
        Vertical = 1,

        /// <summary>
        /// Horizontal flip
        /// </summary>
        Horizontal = 2
        
    }

    /// <summary>
    /// Values are signed degrees stored as short, so Counterclockwise is -90.
    /// </summary>
    public enum RotationOption : short
    {
        /// <summary>
        /// Rotate 180 degrees
        /// </summary>
        /// 
        Flip = 180,

        /// <summary>
        /// Rotate 90 degrees
        /// </summary>
        Clockwise = 90,

        /// <summary>
        /// Rotate -90 degrees
        /// </summary>
        Counterclockwise = -90

    }
}
