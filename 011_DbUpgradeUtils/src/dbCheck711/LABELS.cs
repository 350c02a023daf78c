/*
 * Declares the LABELS table's layout as data: eight columns, a unique primary index on
 * LABELS_AutoDec, a non-unique one on LABELS_Type, and a header giving counts, record size and
 * buffer size. The constructor assembles the columns, then the indexes, then the header that
 * references them, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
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
            #region Column definitions
            // LABELS_DATA, of siType 113, is the one wide column. It has lPrec 1 but lMaxLen 484,
            // spanning 83 to 567, so every column after it starts at 569 or later.
            LABELS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "LABELS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "LABELS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LABELS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "LABELS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LABELS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 6, szName = "LABELS_LabelSelect", siType = 2, lPrec = 5, lBegPos = 569, lEndPos = 577, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "LABELS_LblSetupId", siType = 2, lPrec = 10, lBegPos = 579, lEndPos = 587, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "LABELS_DefaultCopies", siType = 2, lPrec = 5, lBegPos = 589, lEndPos = 597, lMaxLen = 8 }
            };
            #endregion
            #region Index definitions                
            List<stHdrOO4Oindex> LABELS_idx_d = new List<stHdrOO4Oindex>();
            // The primary index comes first, so siPrimaryIdx in the header is 0. lKeyLen 10 is the
            // 8-byte key column plus 2.
            LABELS_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "LABELS",
                siIdxId = 1,
                szName = "LABELS_PrimaryIndex",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The second entry keys on LABELS_Type alone and is marked non-unique with siUnique 0.
            // Its key length follows the same rule, 8 + 2 = 10.
            LABELS_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "LABELS",
                siIdxId = 2,
                szName = "LABELS_Type",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            #endregion
            LABELS_idx = LABELS_idx_d;
            #region Table definition
            // lRecSize 599 equals the final lEndPos of 597 plus the 2-byte gap used between
            // columns.
            LABELS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELS",
                siNumCol = 8,
                lRecSize = 599,
                lBufSize = 634,
                pColumn = LABELS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = LABELS_idx
            };
            #endregion
        }
    }
}
