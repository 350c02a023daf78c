/*
 * Builds the fixed description of the TXPTX table: thirty columns, four indexes and a table
 * descriptor joining them. Most columns are 8-long siType 2 values. A 4001-long Text column alone
 * takes nearly all of the 4338 record size, and several short siType 96 and siType 1 columns add
 * the rest. The constructor fills the column list, then the index list, then the table descriptor
 * that refers to both, and GetTableDefn returns that descriptor. Every position and size is a
 * literal, so adding or resizing a column means recomputing every later offset and the totals by
 * hand.
 */
using System;

using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Each instance builds its own lists and descriptor objects.
    /// </summary>
    public class TXPTX
    {
        /// <summary>
        /// Thirty entries in siColId order. A list position is siColId minus one, so column 28,
        /// Treatme2Id, sits at position 27.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXPTX_col { get; set; }
        /// <summary>
        /// Four entries, siIdxId 1 to 4 in list order, primary first.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TXPTX_idx { get; set; }
        /// <summary>
        /// Holds the lists assigned in the constructor. A later replacement of TXPTX_col or
        /// TXPTX_idx through their public setters is not reflected here, although edits made inside
        /// the same list objects are.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TXPTX_tab { get; set; }

        /// <summary>
        /// Returns the current TXPTX_tab without rebuilding it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.TXPTX_tab;
        }

        /// <summary>
        /// Order matters: the table descriptor is created last because it reads the two list
        /// properties at that moment, and they would still be null if it came first.
        /// </summary>
        public TXPTX()
        {
            // Positions follow lEndPos = lBegPos + lMaxLen, with the next column starting 2 later.
            // Text dominates: it starts at 40 and runs 4001 to end at 4041, so TxPTxDateTime
            // starts at 4043. Further on, Provider runs from 4063 to 4063 + 11 = 4074 and Code
            // starts at 4076. Site runs from 4159 to 4163 and Site2 starts at 4165. Resizing Text
            // would shift every column after it.
            TXPTX_col = new List<dbCheckShared.stHdrOO4Ocol>
                {
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        // siType 2 and 12 columns are always 8 long here, whatever their lPrec.
                        // siType 1 and 96 columns are lPrec + 1 long: Text goes from 4000 to 4001,
                        // Description from 60 to 61, Discipline from 15 to 16 and Status from 1 to
                        // 2. TxPOpt and TxPlan carry the same lPrec 10 and lMaxLen 8 as the
                        // same-named columns in TXPOPT and TXPPRB.
                        siColId = 1,
                        szName = "TxPTx",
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
                        szName = "TxPTxType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "Text",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 40,
                        lEndPos = 4041,
                        lMaxLen = 4001
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 6,
                        szName = "TxPTxDateTime",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 4043,
                        lEndPos = 4051,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 7,
                        szName = "Order",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4053,
                        lEndPos = 4061,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 8,
                        szName = "Provider",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 4063,
                        lEndPos = 4074,
                        lMaxLen = 11
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 9,
                        szName = "Code",
                        siType = 96,
                        lPrec = 7,
                        lBegPos = 4076,
                        lEndPos = 4084,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 10,
                        szName = "Description",
                        siType = 1,
                        lPrec = 60,
                        lBegPos = 4086,
                        lEndPos = 4147,
                        lMaxLen = 61
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 11,
                        szName = "MacroSeq",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4149,
                        lEndPos = 4157,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 12,
                        szName = "Site",
                        siType = 96,
                        lPrec = 3,
                        lBegPos = 4159,
                        lEndPos = 4163,
                        lMaxLen = 4
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 13,
                        szName = "Site2",
                        siType = 96,
                        lPrec = 3,
                        lBegPos = 4165,
                        lEndPos = 4169,
                        lMaxLen = 4
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 14,
                        szName = "Surface",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 4171,
                        lEndPos = 4178,
                        lMaxLen = 7
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 15,
                        szName = "Phase",
                        siType = 96,
                        lPrec = 2,
                        lBegPos = 4180,
                        lEndPos = 4183,
                        lMaxLen = 3
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 16,
                        szName = "Sequence",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4185,
                        lEndPos = 4193,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 17,
                        szName = "Status",
                        siType = 96,
                        lPrec = 1,
                        lBegPos = 4195,
                        lEndPos = 4197,
                        lMaxLen = 2
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 18,
                        szName = "Total",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 4199,
                        lEndPos = 4207,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 19,
                        szName = "InsTotal",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 4209,
                        lEndPos = 4217,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 20,
                        szName = "HeldTotal",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4219,
                        lEndPos = 4227,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 21,
                        szName = "ClaimDoctor",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 4229,
                        lEndPos = 4240,
                        lMaxLen = 11
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 22,
                        szName = "Discipline",
                        siType = 96,
                        lPrec = 15,
                        lBegPos = 4242,
                        lEndPos = 4258,
                        lMaxLen = 16
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 23,
                        szName = "Unit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 4260,
                        lEndPos = 4268,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 24,
                        szName = "Custom1",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 4270,
                        lEndPos = 4277,
                        lMaxLen = 7
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 25,
                        szName = "Custom2",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 4279,
                        lEndPos = 4286,
                        lMaxLen = 7
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 26,
                        szName = "PtAccepted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4288,
                        lEndPos = 4296,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 27,
                        szName = "PtAcceptDateTime",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 4298,
                        lEndPos = 4306,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 28,
                        szName = "Treatme2Id",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4308,
                        lEndPos = 4316,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 29,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4318,
                        lEndPos = 4326,
                        lMaxLen = 8
                    },
                    new dbCheckShared.stHdrOO4Ocol
                    {
                        siColId = 30,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4328,
                        lEndPos = 4336,
                        lMaxLen = 8
                    }
                };
            // Keys name columns by siColId. lKeyLen equals the summed lPrec of the key columns,
            // which is 10 for each single-column key below because each key column has lPrec 10.
            var index2 = new List<dbCheckShared.stHdrOO4Oindex>();

                // Unique primary key on column 1, TxPTx.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPTX",
                    siIdxId = 1,
                    szName = "TXPTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 1 }
                    });
                            
                // Non-unique index on column 28, Treatme2Id. The value 28 is a siColId, so the
                // column is found at list position 27, not 28.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPTX",
                    siIdxId = 2,
                    szName = "TXPTX_TREATME2ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 28 }
                    });
                            
                // Non-unique index on column 3, TxPlan. List order follows siIdxId, not column
                // order, which is why this entry comes after the column 28 index.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPTX",
                    siIdxId = 3,
                    szName = "TXPTX_TXPLAN",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 3 }
                    });
                            
                // Non-unique index on column 2, TxPOpt, last in the list with siIdxId 4.
                index2.Add(new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "TXPTX",
                    siIdxId = 4,
                    szName = "TXPTX_TXPOPT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[] { 2 }
                    });
                // Assigned once all four entries are in, before the table descriptor reads it.
                TXPTX_idx = index2;

            // siNumCol 30 and siNumIdx 4 must equal the list counts. lRecSize 4338 is Audit's
            // lEndPos of 4336 plus 2. siPrimaryIdx 0 is TXPTX_PRIMARY's list position, while its
            // siIdxId is 1. lBufSize is given as a literal and is not derived from the columns in
            // this constructor.
            TXPTX_tab = new dbCheckShared.stHdrOO4Otbl
                {
                    szTableName = "TXPTX",
                    siNumCol = 30,
                    lRecSize = 4338,
                    lBufSize = 4442,
                    pColumn = TXPTX_col,
                    siNumIdx = 4,
                    siPrimaryIdx = 0,
                    pIndex = TXPTX_idx
                };
        }   //  constructor
    }   //  clas
}   //  namespace
