/*
 * Describes one image attachment: size, page count, file type, properties and flags; AttachmentUid
 * is the only member that can be set.
 */
using System;

using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    public interface IImageInformation
    {
        int Height { get; }
        int Width { get; }
        int Length { get; }
        int PageCount { get; }
        string FileType { get; }
        IPrmImageProperties ImageProperties { get; }
        bool HasInk { get; }
        bool LinkedAttachment { get; }
        string Name { get; }
        Guid AttachmentUid { get; set; }
        Guid AttachmentGroupUid { get; }
    }
}
