/*
 * Builds the fixed layout of a four-column table with one wide column, plus two indexes, and
 * exposes the finished table record through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }

        public LABPTOUT()
        {
            // CONTENT, type 0x71, is the only slot here whose lMaxLen is not eight. It spans 20 to
            // 504, so lMaxLen is 484, and Audit starts after the usual two-byte gap at 506.
            LABPTOUT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabPrintOut",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabOrder",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "CONTENT",
                    siType = 0x71,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 504,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, 
                    szName = "Audit", 
                    siType = 0x2, 
                    lPrec = 10, 
                    lBegPos = 506, 
                    lEndPos = 514, 
                    lMaxLen = 8
                },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // Keys on LabPrintOut, siColId 1, with lKeyLen 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABPTOUT",
                siIdxId = 1,
                szName = "LABPTOUT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // This index has no key columns. siColIdxId is empty, so siFldsInKey and lKeyLen are
            // both 0 while siUnique is still 1, and any loop over siColIdxId runs zero times for
            // it.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABPTOUT",
                siIdxId = 2,
                szName = "SYS_IL0000035067C00003$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {  }
            });

            LABPTOUT_idx = idx;

            // lRecSize 516 is Audit's lEndPos 514 plus 2. siPrimaryIdx 0 points at
            // LABPTOUT_PRIMARY, first in the index list.
            LABPTOUT_tab = new stHdrOO4Otbl
            {
                szTableName = "LABPTOUT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 530,
                pColumn = LABPTOUT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = LABPTOUT_idx
            };
        }
    }
}
