/*
 * Supplies one table's layout as constant data: four eight-byte columns and a single index,
 * wrapped in a table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }
        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }

        public LABTTRX()
        {
            // Slots start at 0, 10, 20 and 30, and each ends eight bytes later; the two bytes
            // between one lEndPos and the next lBegPos are kept for every column.
            LABTTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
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
                    szName = "Audit",
                    siType = 0x2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 4, szName = "PtCaseId", siType = 0x2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // The only index is the primary key over Patient and OrigRecNo, so lKeyLen is (8 + 2)
            // + (8 + 2) = 20.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "LABTTRX",
                siIdxId = 1,
                szName = "LABTTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1 , 2 }
            });

            // Must be assigned before the table record is built, since pIndex takes this
            // property's value.
            LABTTRX_idx = idx;

            // With one index, siPrimaryIdx is 0, its position in the list. lRecSize 40 is the last
            // lEndPos 38 plus 2.
            LABTTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "LABTTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABTTRX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABTTRX_idx
            };
        }
    }
}
