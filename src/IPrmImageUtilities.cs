/*
 * Session-based, disposable WCF contract for working on one attachment image at a time. Most
 * methods name no attachment, so they act on what earlier calls in the same session set up. The
 * session first sets the database context, then names an attachment through GetImageInformationEx,
 * and only then fetches pages, converts, resets or calls SaveChanges.
 */
using System;
using cyviRix.Framework.Interfaces;
using System.ServiceModel;

namespace ApplicationServer.Interfaces
{
    [ServiceContract(SessionMode=SessionMode.Required)]
    public interface IPrmImageUtilities : IDisposable
    {
        [OperationContract]
        [NetDataContract]
        void SetDBContext( IDBContext dbContext );
        [OperationContract]
        [NetDataContract]
        bool GetImageInformationEx(Guid attachmentUid);
        [OperationContract]
        [NetDataContract]
        void ResetImage();
        [OperationContract]
        [NetDataContract]
        byte[] GetFullImage(int page);
        [OperationContract]
        [NetDataContract]
        byte[] GetScaledImage(int page, int width, int height);
        [OperationContract]
        [NetDataContract]
        byte[] GetThumbnailImage(int page);
        [OperationContract]
        [NetDataContract]
        void ConvertImageEx(int horizontalResolution, int verticalResolution, int bitsPerPixel, ImageOutputTypes outputType, ImageFormats imageFormat, int rotation, ImageFlip flip);
        [OperationContract]
        [NetDataContract]
        void ConvertImage(Guid attachmentUid, IPrmImageProperties imageProperties);
        /// <summary>
        /// RotateImage and ConvertImage take an attachment uid of their own, unlike ConvertImageEx.
        /// </summary>
        [OperationContract]
        [NetDataContract]
        void RotateImage(Guid attachmentUid, RotationOption rotateClockwise);
        [OperationContract]
        [NetDataContract]
        IImageInformation SaveChanges();
        [OperationContract]
        [NetDataContract]
        IImageInformation GetImageInformation();

    }
}
