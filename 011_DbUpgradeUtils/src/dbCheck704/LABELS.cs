/*
 * Holds the fixed layout of the LABELS table: eight columns and three indexes, combined in the
 * constructor into a table record that GetTableDefn returns. The table record shares the column
 * and index lists by reference, so a change made to an element through either path shows in both.
 */
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class LABELS
    {
        public List<stHdrOO4Ocol> LABELS_col { get; set; }
        public List<stHdrOO4Oindex> LABELS_idx { get; set; }
        public stHdrOO4Otbl LABELS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABELS_tab;
        }

        public LABELS()
        {
            // LABELS_Description, with lPrec 50, takes 51 bytes at 20..71, and the next column
            // starts two bytes later at 73. LABELS_DATA is the only type 113 column. Its lMaxLen
            // of 484 does not follow from its lPrec of 1.
            LABELS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LABELS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LABELS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LABELS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "LABELS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LABELS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 6, szName = "LABELS_LabelSelect", siType = 2, lPrec = 5, lBegPos = 569, lEndPos = 577, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "LABELS_LblSetupId", siType = 2, lPrec = 10, lBegPos = 579, lEndPos = 587, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "LABELS_DefaultCopies", siType = 2, lPrec = 5, lBegPos = 589, lEndPos = 597, lMaxLen = 8 }
            };

            // The third index has no key columns: siFldsInKey and lKeyLen are 0, and siColIdxId is
            // an empty array rather than null, so iterating its key columns yields nothing.
            LABELS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "LABELS", siIdxId = 1, szName = "LABELS_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "LABELS", siIdxId = 2, szName = "LABELS_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "LABELS", siIdxId = 3, szName = "SYS_IL0000035249C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] }
            };

            // The primary index is the first list entry, so siPrimaryIdx is 0. lRecSize 599 is the
            // last lEndPos, 597, plus 2.
            LABELS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELS",
                siNumCol = 8,
                lRecSize = 599,
                lBufSize = 634,
                pColumn = LABELS_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LABELS_idx
            };
        }
    }
}
