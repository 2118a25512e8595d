/*
 * Reads either into a byte buffer from an offset or as a string.
 */
namespace ApplicationServer.Interfaces
{
    public interface IMessageStream
    {
        int Read(byte[] buffer, int offset);
        string Read();
        bool HasData { get; }
    }
}
