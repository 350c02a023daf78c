/*
 * Holds one table layout as fixed data: the constructor fills the column list and the index list,
 * then builds the table record that refers to both, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABOTRX
    {
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; }
        public stHdrOO4Otbl LABOTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }

        public LABOTRX()
        {
            // Slots follow one another with a two-byte gap. Each lMaxLen is lEndPos minus lBegPos,
            // and the next lBegPos is the previous lEndPos plus 2, giving 0–8, 10–18, 20–28 and
            // 30–38.
            LABOTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabOrder", siType = 0x2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "OrigRecNo",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 0x2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 0x2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // siColIdxId lists siColId values, so {2} is OrigRecNo; lKeyLen is that column's
            // lMaxLen plus the gap, 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex 
                {
                    szTableName = "LABOTRX",
                    siIdxId = 1,
                    szName = "LABOTRX_ORIGRECNO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2}
                });

            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABOTRX",
                siIdxId = 2,
                szName = "LABOTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1 , 2 }
            });

            LABOTRX_idx = idx;

            // Built last because it refers to both lists, which are null until they are assigned
            // above. lRecSize is the last lEndPos plus 2 (38 + 2 = 40). siPrimaryIdx 1 is the
            // zero-based position of LABOTRX_PRIMARY in the index list, not its siIdxId 2.
            LABOTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "LABOTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABOTRX_col,
                siNumIdx = 2,
                siPrimaryIdx =  1,
                pIndex = LABOTRX_idx
            };

        }
      
    }
}
