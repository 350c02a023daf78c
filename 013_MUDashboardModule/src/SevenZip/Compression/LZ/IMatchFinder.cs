/*
 * Internal LZ contracts: IInWindowStream reads bytes from a stream-backed window and measures
 * match lengths at a distance. IMatchFinder adds buffer sizing through Create, plus GetMatches and
 * Skip.
 */
using System.IO;

namespace SevenZip.Compression.LZ
{
    interface IInWindowStream
    {
        void SetStream(Stream inStream);
        void Init();
        void ReleaseStream();
        byte GetIndexByte(int index);
        uint GetMatchLen(int index, uint distance, uint limit);
        uint GetNumAvailableBytes();
    }

    interface IMatchFinder: IInWindowStream
    {
        void Create(uint historySize, uint keepAddBufferBefore,
            uint matchMaxLen, uint keepAddBufferAfter);
        uint GetMatches(uint[] distances);
        void Skip(uint num);
    }
}
