/*
 * Describes the DIAGNOSE table as data: five columns, a secondary index on Complaint and a primary
 * index on Auto. The constructor fills the column list, then the index list, then the table record
 * that references both, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DIAGNOSE
    {
        public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
        public stHdrOO4Otbl DIAGNOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNOSE_tab;
        }

        public DIAGNOSE()
        {
            DIAGNOSE_col = new List<stHdrOO4Ocol>();
            // Every column here with siType 2 has width 8, whatever its lPrec (10 or 5).
            DIAGNOSE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Auto",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            DIAGNOSE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Complaint",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            DIAGNOSE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "LineNum",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });
            // For siType 96 columns lMaxLen is lPrec plus one, so 255 becomes 256. The span 30 to
            // 286 keeps the rule that width equals lEndPos minus lBegPos.
            DIAGNOSE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Diag_Desc",
                siType = 96,
                lPrec = 255,
                lBegPos = 30,
                lEndPos = 286,
                lMaxLen = 256
            });
            DIAGNOSE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "DiagCode",
                siType = 96,
                lPrec = 8,
                lBegPos = 288,
                lEndPos = 297,
                lMaxLen = 9
            });

            DIAGNOSE_idx = new List<stHdrOO4Oindex>();
            // The secondary index comes first in the list. Its key is Complaint alone: lMaxLen 8
            // plus 2 gives lKeyLen 10.
            DIAGNOSE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DIAGNOSE",
                siIdxId = 1,
                szName = "DIAGNOSE_COMPLAINT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // siIdxId counts from 1, so this second entry is 2.
            DIAGNOSE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DIAGNOSE",
                siIdxId = 2,
                szName = "DIAGNOSE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // siPrimaryIdx 1 is the zero-based position of DIAGNOSE_PRIMARY in DIAGNOSE_idx. If
            // the two indexes are reordered, this value must change too. lRecSize 299 is
            // DiagCode's end (297) plus two.
            DIAGNOSE_tab = new stHdrOO4Otbl()
            {
                szTableName = "DIAGNOSE",
                siNumCol = 5,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = DIAGNOSE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGNOSE_idx
            };
        }
    }
}
