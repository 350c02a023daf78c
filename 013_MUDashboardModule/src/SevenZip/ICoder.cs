using System.IO;

namespace SevenZip
{
    /// <summary>
    /// Receives progress during coding; either size may be -1 when unknown.
    /// </summary>
    public interface ICodeProgress
    {
        /// <summary>
        /// Callback progress.
        /// </summary>
        /// <param name="inSize">
        /// Input size. -1 if unknown.
        /// </param>
        /// <param name="outSize">
        /// Output size. -1 if unknown.
        /// </param>
        void SetProgress(long inSize, long outSize);
    }
    
    
    /// <summary>
    /// Represents methods to support compress/decompress data.
    /// </summary>
    public interface ICoder
    {
        /// <summary>
        /// Codes streams.
        /// </summary>
        /// <param name="inStream">
        /// Input Stream.
        /// </param>
        /// <param name="outStream">
        /// Output Stream.
        /// </param>
        /// <param name="inSize">
        /// Input Size. -1 if unknown.
        /// </param>
        /// <param name="outSize">
        /// Output Size. -1 if unknown.
        /// </param>
        /// <param name="progress">
        /// Callback progress reference.
        /// </param>
        void Code(Stream inStream, Stream outStream,
            long inSize, long outSize, ICodeProgress progress);
    }

    /// <summary>
    /// Provides a function for setting coder properties.
    /// </summary>
    public interface ISetCoderProperties
    {
        /// <summary>
        /// The two arrays are matched by position, so they must be the same length.
        /// </summary>
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    }

    /// <summary>
    /// Provides a function for writing coder properties.
    /// </summary>
    public interface IWriteCoderProperties
    {
        /// <summary>
        /// Writes the properties a decoder needs to read the stream back.
        /// </summary>
        void WriteCoderProperties(Stream outStream);
    }

    /// <summary>
    /// Provides a function for setting decoder properties.
    /// </summary>
    public interface ISetDecoderProperties
    {
        /// <summary>
        /// Takes the bytes written by WriteCoderProperties.
        /// </summary>
        void SetDecoderProperties(byte[] properties);
    }
}
