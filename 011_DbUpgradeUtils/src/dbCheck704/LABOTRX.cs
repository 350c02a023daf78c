/*
 * Builds a fixed definition of the LABOTRX table in its constructor: four columns laid out in a
 * 40-byte record, two indexes, and a table header made from both lists. The lists are filled first
 * and the header is built last, because the header takes those lists as its pColumn and pIndex.
 * GetTableDefn then returns that header. Every size and position is a literal; nothing is computed
 * or read at run time.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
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
            // Each column's lEndPos minus lBegPos equals lMaxLen. The next column starts two bytes
            // after the previous one ends, so the ranges run 0..8, then 10..18.
            LABOTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };

            LABOTRX_idx = new List<stHdrOO4Oindex>();

            LABOTRX_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRX",
                siIdxId = 1,
                szName = "LABOTRX_ORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            LABOTRX_idx.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRX",
                siIdxId = 2,
                szName = "LABOTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // siPrimaryIdx 1 is the zero-based position of LABOTRX_PRIMARY in LABOTRX_idx, not its
            // siIdxId of 2. lRecSize 40 is the last lEndPos, 38, plus two.
            this.LABOTRX_tab = new stHdrOO4Otbl 
            {
                szTableName = "LABOTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABOTRX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABOTRX_idx
            };
        }
    }
}
