/*
 * Holds the layout of table CANCEL. It has seven column descriptors and one primary index on the
 * first column. The constructor builds the column and index lists before the table descriptor that
 * takes them, and GetTableDefn returns that descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;

namespace DbUpgradeUtils.dbCheck707
{
    public class CANCEL
    {
        public List<stHdrOO4Ocol> CANCEL_col { get; set; }
        public List<stHdrOO4Oindex> CANCEL_idx { get; set; }
        public stHdrOO4Otbl CANCEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }

        public CANCEL()
        {
            // Cancel and ChargeCode have lMaxLen 7 for an lPrec of 6, and Description has 31 for
            // 30. The siType 2 columns take 8 bytes each. The next lBegPos is always the previous
            // lEndPos plus 2, so Inactive, ending at 89, gives lRecSize 91.
            CANCEL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Cancel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Excused", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Default", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "ChargeCode", siType = 96, lPrec = 6, lBegPos = 72, lEndPos = 79, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key column is given as siColId 1, Cancel, whose slot from 0 to 9 gives lKeyLen
            // 9. Read as a zero-based position, the value 1 would name Description, whose slot is
            // 33 bytes. This shows that siColIdxId holds siColId values.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName = "CANCEL", siIdxId = 1, szName = "CANCEL_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[1] { 1 }
            });
            CANCEL_idx = idxList;

            // siPrimaryIdx 0 is the position of the single index in CANCEL_idx.
            CANCEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "CANCEL", siNumCol = 7, lRecSize = 91, lBufSize = 114, pColumn = CANCEL_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = CANCEL_idx
            };
        }
    }
}
