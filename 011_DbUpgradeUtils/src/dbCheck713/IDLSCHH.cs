/*
 * Builds the fixed record layout of the IDLSCHH table as plain data. The constructor fills a list
 * of 17 column descriptors with byte offsets and a list of two index descriptors, then builds a
 * table header that points at both lists. GetTableDefn hands that header to callers. Nothing is
 * computed at run time: counts, offsets and sizes are literals that must agree with each other. So
 * adding, removing or resizing a column means updating the later offsets, siNumCol, lRecSize and
 * any key length that covers it.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Each instance builds its own lists in the constructor, so every new IDLSCHH allocates a
    /// complete copy of the definition. No shared or static state is kept.
    /// </summary>
    public class IDLSCHH
    {
        /// <summary>
        /// Holds the columns in siColId order 1 to 17, so a column sits at list position siColId -
        /// 1.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> IDLSCHH_col { get; set; }

        /// <summary>
        /// Index 0 is the secondary index and index 1 is the primary one, matching siPrimaryIdx in
        /// the header.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }

        /// <summary>
        /// Set once at the end of the constructor; the setter is public, so a caller can replace it
        /// after construction.
        /// </summary>
        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever a caller later assigned to
        /// IDLSCHH_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.IDLSCHH_tab;
        }

        public IDLSCHH()
        {
            // Columns are packed with a 2-byte gap after each one, and lEndPos = lBegPos +
            // lMaxLen. For example, IdlSchH spans 0 to 8 and Id then begins at 10. The siType 96
            // columns are 7 wide (lPrec 6 + 1), so Preferred spans 50 to 57 and Restricted1 starts
            // at 59.
            this.IDLSCHH_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
            {
                // siColId numbers start at 1; the index entries below refer to columns by these
                // ids, not by list position.
                siColId = 1,
                szName = "IdlSchH",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = 0,
                lEndPos = ((long)(8)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Id",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(10)),
                lEndPos = ((long)(18)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "WschitemId",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(20)),
                lEndPos = ((long)(28)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "StartTime",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(30)),
                lEndPos = ((long)(38)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "EndTime",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(40)),
                lEndPos = ((long)(48)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Preferred",
                siType = 96,
                lPrec = ((long)(6)),
                lBegPos = ((long)(50)),
                lEndPos = ((long)(57)),
                lMaxLen = ((long)(7)),
            }, new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "Restricted1",
                siType = 96,
                lPrec = ((long)(6)),
                lBegPos = ((long)(59)),
                lEndPos = ((long)(66)),
                lMaxLen = ((long)(7)),
            }, new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "Restricted2",
                siType = 96,
                lPrec = ((long)(6)),
                lBegPos = ((long)(68)),
                lEndPos = ((long)(75)),
                lMaxLen = ((long)(7)),
            }, new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Restricted3",
                siType = 96,
                lPrec = ((long)(6)),
                lBegPos = ((long)(77)),
                lEndPos = ((long)(84)),
                lMaxLen = ((long)(7)),
            }, new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Restricted4",
                siType = 96,
                lPrec = ((long)(6)),
                lBegPos = ((long)(86)),
                lEndPos = ((long)(93)),
                lMaxLen = ((long)(7)),
            }, new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "Deleted",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(95)),
                lEndPos = ((long)(103)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "AuditId",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(105)),
                lEndPos = ((long)(113)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "Enforced",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(115)),
                lEndPos = ((long)(123)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "MaxWaitDays",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(125)),
                lEndPos = ((long)(133)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "HoldTime",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(135)),
                lEndPos = ((long)(143)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "ReleaseDays",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(145)),
                lEndPos = ((long)(153)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "ReleaseTime",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(155)),
                lEndPos = ((long)(163)),
                lMaxLen = ((long)(8)),
            } };
            // The two Add calls build one index list in order. That order decides which position
            // siPrimaryIdx points to.
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // This secondary index keys on column 2 (Id). Both of its flags are 0, where the
            // primary entry below has 1.
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "IDLSCHH";
            item.siIdxId = 1;
            item.szName = "IDLSCHH_IDEALSCH";
            item.siPrimary = 0;
            item.siUnique = 0;
            item.siFldsInKey = 1;
            // lKeyLen is the key column's lMaxLen plus the 2-byte gap: 8 + 2 = 10.
            item.lKeyLen = ((long)(10));
            item.siColIdxId = new short[] {
                    ((short)(2))};
            collection.Add(item);
            item = new stHdrOO4Oindex();
            item.szTableName = "IDLSCHH";
            // siIdxId is counted from 1, so this second entry has id 2. siPrimaryIdx in the header
            // counts from 0 and therefore is 1.
            item.siIdxId = 2;
            item.szName = "IDLSCHH_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            item.siFldsInKey = 1;
            item.lKeyLen = ((long)(10));
            // The primary key is column 1 (IdlSchH) alone.
            item.siColIdxId = new short[] {
                    ((short)(1))};
            collection.Add(item);
            // Must run before the header initializer below, which reads IDLSCHH_idx and
            // IDLSCHH_col. If it ran later, the header would get null for pIndex.
            this.IDLSCHH_idx = collection;
            // lRecSize 165 is the last column's lEndPos (163) plus the trailing 2-byte gap.
            // siNumCol 17 and siNumIdx 2 are literals that have to match the list counts by hand.
            this.IDLSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = "IDLSCHH",
                siNumCol = 17,
                lRecSize = 165,
                lBufSize = 242,
                pColumn = this.IDLSCHH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.IDLSCHH_idx
            };
        }
    }
}
