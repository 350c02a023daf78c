/*
 * Describes the stored layout of one table as literal data: column entries with byte offsets,
 * index entries that name their key columns by siColId, and a table entry that ties both lists to
 * record and buffer sizes. The constructor builds the column list, then the index list, then the
 * table entry, which points back to both lists through pColumn and pIndex. GetTableDefn hands that
 * table entry to callers. Nothing is read or computed at run time.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Each instance builds its own lists in its constructor, so two instances do not share column
    /// or index objects.
    /// </summary>
    public class TXPTXH
    {
        /// <summary>
        /// Entries are listed in siColId order and their offsets rise in that order, so list
        /// position i holds siColId i + 1.
        /// </summary>
        public List<stHdrOO4Ocol> TXPTXH_col { get; set; }
        /// <summary>
        /// Holds two entries: the unique primary key on column 1 and a non-unique key on column 2.
        /// </summary>
        public List<stHdrOO4Oindex> TXPTXH_idx { get; set; }
        public stHdrOO4Otbl TXPTXH_tab { get; set; }


        /// <summary>
        /// Returns whatever TXPTXH_tab holds when called. Because the setter is public, a caller
        /// that replaced the property gets the replacement rather than the constructor's object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPTXH_tab;
        }

        public TXPTXH()
        {
            // Each 8-byte numeric or date column ends 8 past its start, and the next column starts
            // 2 after that end: TxPTxH runs 0..8 and TxPTx starts at 10. String columns (siType 1
            // and 96) have lMaxLen = lPrec + 1 and lEndPos = lBegPos + lMaxLen. For example, Text
            // is 4000 + 1 = 4001 wide, runs 50..4051, and the next column starts at 4053. lPrec
            // differs among the 8-byte numeric columns (10, 5, 0) without changing their width.
            TXPTXH_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "TxPTxH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 2, szName = "TxPTx", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 3, szName = "TxPOpt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 4, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 5, szName = "TxPTxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                 new stHdrOO4Ocol{ siColId = 7, szName = "TxPTxDateTime", siType = 12, lPrec = 1, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 8, szName = "Order", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 9, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 4073, lEndPos = 4084, lMaxLen = 11 },
                 new stHdrOO4Ocol{ siColId = 10, szName = "Code", siType = 96, lPrec = 7, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 11, szName = "Description", siType = 1, lPrec = 60, lBegPos = 4096, lEndPos = 4157, lMaxLen = 61 },
                 new stHdrOO4Ocol{ siColId = 12, szName = "MacroSeq", siType = 2, lPrec = 10, lBegPos = 4159, lEndPos = 4167, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 13, szName = "Site", siType = 96, lPrec = 3, lBegPos = 4169, lEndPos = 4173, lMaxLen = 4 },
                 new stHdrOO4Ocol{ siColId = 14, szName = "Site2", siType = 96, lPrec = 3, lBegPos = 4175, lEndPos = 4179, lMaxLen = 4 },
                 new stHdrOO4Ocol{ siColId = 15, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 4181, lEndPos = 4188, lMaxLen = 7 },
                 new stHdrOO4Ocol{ siColId = 16, szName = "Phase", siType = 96, lPrec = 2, lBegPos = 4190, lEndPos = 4193, lMaxLen = 3 },
                 new stHdrOO4Ocol{ siColId = 17, szName = "Sequence", siType = 2, lPrec = 5, lBegPos = 4195, lEndPos = 4203, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 18, szName = "Status", siType = 96, lPrec = 1, lBegPos = 4205, lEndPos = 4207, lMaxLen = 2 },
                 new stHdrOO4Ocol{ siColId = 19, szName = "Total", siType = 2, lPrec = 0, lBegPos = 4209, lEndPos = 4217, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 20, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 4219, lEndPos = 4227, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 21, szName = "HeldTotal", siType = 2, lPrec = 5, lBegPos = 4229, lEndPos = 4237, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 22, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 4239, lEndPos = 4250, lMaxLen = 11 },
                 new stHdrOO4Ocol{ siColId = 23, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 4252, lEndPos = 4268, lMaxLen = 16 },
                 new stHdrOO4Ocol{ siColId = 24, szName = "Unit", siType = 2, lPrec = 0, lBegPos = 4270, lEndPos = 4278, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 25, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 4280, lEndPos = 4287, lMaxLen = 7 },
                 new stHdrOO4Ocol{ siColId = 26, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 4289, lEndPos = 4296, lMaxLen = 7 },
                 new stHdrOO4Ocol{ siColId = 27, szName = "PtAccepted", siType = 2, lPrec = 5, lBegPos = 4298, lEndPos = 4306, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 28, szName = "PtAcceptDateTime", siType = 12, lPrec = 1, lBegPos = 4308, lEndPos = 4316, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 29, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 4318, lEndPos = 4326, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 30, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4328, lEndPos = 4336, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 31, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4338, lEndPos = 4346, lMaxLen = 8 }
            };

            // lKeyLen is 10 for each key column, the same 10-byte stride an 8-byte column takes
            // with its 2-byte gap. siColIdxId holds siColId values, not list positions.
            TXPTXH_idx = new List<stHdrOO4Oindex>()
            {
                                        new stHdrOO4Oindex{
                    szTableName = "TXPTXH",
                                siIdxId = 1,
                                                szName = "TXPTXH",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                    siColIdxId = new short[] { 1 } 
                },
                                        new stHdrOO4Oindex{
                    szTableName = "TXPTXH",
                                siIdxId = 2,
                                                szName = "TXPTXH_TXPTX",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                    siColIdxId = new short[] { 2 } 
                }
                            };

          // This must come after both lists, because its initializer reads TXPTXH_col and
          // TXPTXH_idx; placed earlier, pColumn and pIndex would receive null. siNumCol 31 and
          // siNumIdx 2 are literals that match the list counts and must be updated by hand.
          // lRecSize 4348 is Audit's end (4346) plus the 2-byte gap. lBufSize is a separate
          // literal, not derived from the columns here. siPrimaryIdx 0 is the zero-based list
          // position of the entry flagged siPrimary, while siIdxId counts from 1.
          TXPTXH_tab = new stHdrOO4Otbl
          {
              szTableName = "TXPTXH",
              siNumCol = 31,
              lRecSize = 4348,
              lBufSize = 4458,
              pColumn = TXPTXH_col,
              siNumIdx = 2,
              siPrimaryIdx = 0,
              pIndex = TXPTXH_idx,
          };
        }
    }
}
