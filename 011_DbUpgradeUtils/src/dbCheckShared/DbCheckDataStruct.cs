/*
 * Declares plain data holders with no behavior. Three header classes describe a table together
 * with its columns and indexes, and the table header holds the other two in lists. A
 * cross-reference record pairs a table name with two field numbers, and key-flag records group
 * per-field flag bytes under an index id. A wide property bag holds table attributes. Every member
 * is public and mutable, and no class validates, copies or links its contents.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheckShared
{
    #region dbCheckShared Data Structures

    public partial class stHdrOO4Ocol
    {
        public int siColId = 0;
        public string szName = "";

        public int siType = 0;
        public int siSpare1 = 0;
        public long lSpare2 = 0;
        public int siSpare3 = 0;
        public int siChecksum = 0;
        public int siReserved1 = 0;
        public int siReserved2 = 0;
        public int siReserved3 = 0;
        public int siReserved4 = 0;
        public int siReserved5 = 0;

        public long lPrec = 0;
        public long lOffset = 0;
        public long lBegPos = 0;
        public long lEndPos = 0;
        public long lMaxLen = 0;
    }

    /// <summary>
    /// The string fields start as empty strings rather than null, so reading szName or szTableName
    /// on a fresh instance never returns null.
    /// </summary>
    public class stHdrOO4Oindex
    {
        public string szTableName = "";
        public int siIdxId = 0;
        public string szName = "";
        public int siPrimary = 0;
        public int siUnique = 0;
        public int siFldsInKey = 0;
        public long lKeyLen = 0;
        /// <summary>
        /// Each instance allocates a fresh array of 16 zeros, and the length cannot change later;
        /// siFldsInKey is a separate field, and nothing here keeps it within 16 or in step with the
        /// array.
        /// </summary>
        public short[] siColIdxId = new short[16];

        public int siLang = 0;
        public int siActive = 0;
        public int siChecksum = 0;
        public int siReserved3 = 0;
        public int siReserved4 = 0;
        public int siReserved5 = 0;
        public int siReserved6 = 0;
        public int siReserved7 = 0;
        public int siReserved8 = 0;
        public int siReserved9 = 0;
        public int siReserved10 = 0;
        public int siReserved11 = 0;
        public int siReserved12 = 0;
        public int siReserved13 = 0;
        public int siReserved14 = 0;
        public int siReserved15 = 0;

        public long lCaseAs = 0;
    }

    /// <summary>
    /// A table header in which the counts and the lists are independent fields.
    /// </summary>
    public class stHdrOO4Otbl
    {
        public string szTableName = "";
        public int siType = 0;
        public int siVersion = 0;
        /// <summary>
        /// Nothing ties siNumCol to pColumn.Count, so code that changes one must update the other.
        /// </summary>
        public int siNumCol = 0;
        public long lRecSize = 0;
        public long lBufSize = 0;
        /// <summary>
        /// Starts as null, so a caller must assign a list before adding columns or reading Count;
        /// otherwise a NullReferenceException follows.
        /// </summary>
        public List<stHdrOO4Ocol> pColumn = null;
        /// <summary>
        /// As with siNumCol, siNumIdx is not derived from pIndex and must be kept in step by hand.
        /// </summary>
        public int siNumIdx = 0;
        public int siPrimaryIdx = 0;
        /// <summary>
        /// Also null by default, so it needs a list before use, just like pColumn.
        /// </summary>
        public List<stHdrOO4Oindex> pIndex = null;
        public long lMaxRows = 0;
        public long pDupRows = 0;
        public int siMaxAccess = 0;
        public long lPreAllocRows = 0;
        public int siSchemaTableNo = 0;
        public int siPackFlg = 0;
        public int siChecksum = 0;

        public int siReserved1 = 0;
        public int siReserved2 = 0;
        public int siReserved3 = 0;
        public int siReserved4 = 0;
        public int siReserved5 = 0;
        public int siReserved6 = 0;
        public int siReserved7 = 0;
    }

    /// <summary>
    /// These auto-properties default to null and 0, unlike the header classes, which give strings
    /// an empty default.
    /// </summary>
    public class TableXRefInfo
    {
        public string tableName { get; set; }
        public int referencedFieldNumber { get; set; }
        public int dependantFieldNumber { get; set; }
    }

    public class KeyFlagRecord
    {
        public short indexID;
        /// <summary>
        /// Uses public fields rather than properties, and the list starts as null until a caller
        /// assigns one.
        /// </summary>
        public List<KeyFlagData> keyflagList;
    }

    public class KeyFlagData
    {
        public short fieldID;
        /// <summary>
        /// Being a byte, the flag holds 0 to 255, and assigning a wider integer requires an
        /// explicit cast.
        /// </summary>
        public byte keyFlag;
    }

    #endregion

    #region DDM712 Data Structures

    /// <summary>
    /// These are auto-properties with no initializers, so every string property starts as null and
    /// every number starts at 0. Some numeric properties are int and others long, so copying values
    /// from the long-typed header fields into the int-typed ones needs a cast and can lose high
    /// bits.
    /// </summary>
    public class DDM_Tables
    {
        public string TableName { get; set; }
        public long RecordSize { get; set; }
        public long BufferSize { get; set; }
        public int StorageFormat { get; set; }
        public string SupportWarnings { get; set; }
        public int RecordGarbageCollection { get; set; }
        public string UpdateViews { get; set; }
        public string DeleteViews { get; set; }
        public string InsertViews { get; set; }
        public long NextSequence { get; set; }
        public string File { get; set; }
        public int Hidden { get; set; }
        public int ReplicationLag { get; set; }
        public string DeleteRecord { get; set; }
        public int LoggingLag { get; set; }
        public string FileOwner { get; set; }
        public int TemporaryFile { get; set; }
        public string DefaultPhysicalFileLocation { get; set; }
        /// <summary>
        /// SequenceCacheSize and SequenceMaxValue are int, while NextSequence is long, so a
        /// sequence value above int.MaxValue fits in NextSequence but not in SequenceMaxValue.
        /// </summary>
        public int SequenceCacheSize { get; set; }
        public int SequenceMaxValue { get; set; }
        public int View { get; set; }
        public string ViewDefinition { get; set; }
        public int FixedLength { get; set; }
        public int InvisibleChar { get; set; }
        public int NumberOfFields { get; set; }
        public long Reserved1 { get; set; }
        public long Reserved2 { get; set; }
        public long Reserved3 { get; set; }
        public long Reserved4 { get; set; }
        public long Reserved5 { get; set; }
        public long Reserved6 { get; set; }
        public long Reserved7 { get; set; }
        public long Reserved8 { get; set; }
        public int CreateFile { get; set; }
        public long Reserved9 { get; set; }
        public long Reserved10 { get; set; }
        public long Reserved11 { get; set; }
        public long Reserved12 { get; set; }
        public long Reserved13 { get; set; }
        public long Reserved14 { get; set; }
        public long Reserved15 { get; set; }
        public long Reserved16 { get; set; }
        public int DisableDDMLocking { get; set; }
        public long Reserved17 { get; set; }
        public long Reserved18 { get; set; }
        public long Reserved19 { get; set; }
        public long Reserved20 { get; set; }
        public long Reserved21 { get; set; }
        public long Reserved22 { get; set; }
        public long Reserved23 { get; set; }
        public long Reserved24 { get; set; }
        public string TriggerTraceFileName { get; set; }
        public int MaxFileSize { get; set; }
        public long Reserved25 { get; set; }
        public long Reserved26 { get; set; }
        public long Reserved27 { get; set; }
        public long Reserved28 { get; set; }
        public long Reserved29 { get; set; }
        public long Reserved30 { get; set; }
        public long Reserved31 { get; set; }
        public long Reserved32 { get; set; }
        public long Reserved33 { get; set; }
        public long Reserved34 { get; set; }
    }

    #endregion
}
