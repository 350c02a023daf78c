/*
 * IDs passed to ISetCoderProperties.SetCoderProperties to name coder settings; each group of
 * related IDs starts at a base value and continues with the base plus one or two.
 */
namespace SevenZip
{
    /// <summary>
    /// Provides IDs for setting coder properties.
    /// </summary>
    public enum CoderPropID
    {
        DictionarySize = 0x400,
        UsedMemorySize = DictionarySize + 1,
        Order = DictionarySize + 2,
        PosStateBits = 0x440,
        LitContextBits = PosStateBits + 1,
        LitPosBits = PosStateBits + 2,
        NumFastBytes = 0x450,
        MatchFinder = NumFastBytes + 1,
        NumPasses = 0x460,
        Algorithm = 0x470,
        MultiThread = 0x480,
        EndMarker = 0x490
    };
}
