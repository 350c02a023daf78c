/*
 * Builds the fixed description of the TXPOPTH table. Its columns match TXPOPT's in the same order,
 * with one extra leading TxPOptH column, and it adds two indexes and a table descriptor tying them
 * together. The constructor fills the column list, then the index list, then the table descriptor
 * that refers to both, and GetTableDefn returns that descriptor. Every value is a literal, so the
 * extra column appears as positions shifted by 10 throughout.
 */
using System;

using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Each instance owns its own new lists and descriptor objects, made only in the constructor.
    /// </summary>
    public class TXPOPTH
    {
        /// <summary>
        /// Thirteen entries, siColId 1 to 13 in list order; TxPOpt is column 2 here but column 1 in
        /// TXPOPT, so key arrays that name it differ between the two tables.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPOPTH_col { get; set; }
        /// <summary>
        /// Two entries in siIdxId order; the first is the primary.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXPOPTH_idx { get; set; }
        /// <summary>
        /// Built last from the two lists above; replacing either list property afterwards leaves
        /// this descriptor pointing at the original lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPOPTH_tab { get; set; }

        /// <summary>
        /// Returns TXPOPTH_tab as it currently stands, without rebuilding it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.TXPOPTH_tab;
        }

        public TXPOPTH()
        {
            // Each column occupies lMaxLen positions from lBegPos to lEndPos, followed by a gap of
            // 2. The leading TxPOptH column (0 to 8) pushes everything down by 10 compared with
            // TXPOPT: TxPOpt starts at 10, TxPlan at 20, and Description runs from 30 to 30 + 61 =
            // 91, so NeedsConsultantAppr starts at 93.
            TXPOPTH_col = new List<dbCheckShared.stHdrOO4Ocol>
                {
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        // Type codes, precisions and lengths match the same-named TXPOPT columns:
                        // siType 2 and 12 columns are 8 long, and the siType 1 Description column
                        // is lPrec + 1 = 61 long.
                        siColId = 1,
                        szName = "TxPOptH",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "TxPOpt",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "Description",
                        siType = 1,
                        lPrec = 60,
                        lBegPos = 30,
                        lEndPos = 91,
                        lMaxLen = 61
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "NeedsConsultantAppr",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 6,
                        szName = "InstructorApproved",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 7,
                        szName = "Total",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 113,
                        lEndPos = 121,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 8,
                        szName = "InsTotal",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 123,
                        lEndPos = 131,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 9,
                        szName = "AppUser",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 133,
                        lEndPos = 141,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 10,
                        szName = "AppDateTime",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 143,
                        lEndPos = 151,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 11,
                        szName = "AppNA",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 153,
                        lEndPos = 161,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 12,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 163,
                        lEndPos = 171,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 13,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 173,
                        lEndPos = 181,
                        lMaxLen = 8
                    }
                };
            // Each key is given as siColId values; siFldsInKey counts them and lKeyLen is the sum
            // of their lPrec.
            var index2 = new List<dbCheckShared.stHdrOO4Oindex>();

                // Unique primary key on column 1, TxPOptH, alone; lPrec 10 gives lKeyLen 10.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPOPTH",
                    siIdxId = 1,
                    szName = "TXPOPTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 1 }
                    });
                            
                // Non-unique index on column 2, TxPOpt. It names siColId 2, which is list position
                // 1, and its lPrec of 10 gives lKeyLen 10.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPOPTH",
                    siIdxId = 2,
                    szName = "TXPOPTH_TXPOPT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 2 }
                    });
                // Set before the table descriptor is built, because that descriptor reads this
                // property.
                TXPOPTH_idx = index2;

            // siNumCol 13 and siNumIdx 2 are the list counts, kept in step by hand. lRecSize 183
            // is the last lEndPos of 181 plus 2. That is ten more than TXPOPT's 173: one extra
            // column of 8 plus its gap. siPrimaryIdx 0 points at the first list entry,
            // TXPOPTH_PRIMARY.
            TXPOPTH_tab = new dbCheckShared.stHdrOO4Otbl
                {
                    szTableName = "TXPOPTH",
                    siNumCol = 13,
                    lRecSize = 183,
                    lBufSize = 250,
                    pColumn = TXPOPTH_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = TXPOPTH_idx
                };
        }   //  constructor
    }   //  clas
}   //  namespace
