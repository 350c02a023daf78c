/*
 * Core 7-Zip codec contracts: a coder copies one stream to another while reporting progress, and
 * the property interfaces configure encoders and decoders.
 */
using System.IO;

namespace SevenZip
{
    /// <summary>
    /// Members without a number continue from the one before, so UsedMemorySize is 0x401, Order
    /// 0x402, LitContextBits 0x441, LitPosBits 0x442 and MatchFinder 0x451.
    /// </summary>
    public enum CoderPropID
    {
        DictionarySize = 0x400,
        UsedMemorySize,
        Order,
        PosStateBits = 0x440,
        LitContextBits,
        LitPosBits,
        NumFastBytes = 0x450,
        MatchFinder,
        NumPasses = 0x460,
        Algorithm = 0x470,
        MultiThread = 0x480,
        EndMarker = 0x490
    }

    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }

    public interface ICoder
    {
        void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress);
    }

    public interface ISetCoderProperties
    {
        /// <summary>
        /// The arrays are parallel: properties[i] holds the value for propIDs[i].
        /// </summary>
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    }

    public interface ISetDecoderProperties
    {
        void SetDecoderProperties(byte[] properties);
    }

    public interface IWriteCoderProperties
    {
        void WriteCoderProperties(Stream outStream);
    }
}
