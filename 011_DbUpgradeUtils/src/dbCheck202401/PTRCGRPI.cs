/*
 * Builds a fixed description of the PTRCGRPI table in the constructor: four column entries, one
 * index entry and a header that refers to both, which GetTableDefn returns as is.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTRCGRPI
    {
        public List<stHdrOO4Ocol> PTRCGRPI_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPI_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPI_tab;
        }

        public PTRCGRPI()
        {
            // Each column takes an 8-byte slot, and each lBegPos is the previous lEndPos + 2, so
            // the slots start at 0, 10, 20 and 30.
            PTRCGRPI_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{ siColId = 1, szName = "PtRcGrp" , siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 2, szName = "PtRecall" , siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 3, szName = "Deleted" , siType =2, lPrec =5, lBegPos =20, lEndPos =28, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 4, szName = "Audit" , siType =2, lPrec =10, lBegPos =30, lEndPos =38, lMaxLen =8}
            };
            // PTRCGRPI_PRIMARY keys on two columns, siColId 1 and 2, so lKeyLen is 2 × 10 = 20.
            PTRCGRPI_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{ szTableName = "PTRCGRPI", siIdxId = 1, szName = "PTRCGRPI_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =2, lKeyLen =20, siColIdxId = new short[]{1,2} }
            };
            // lRecSize 40 is the last lEndPos, 38, plus the same 2-byte gap; siPrimaryIdx 0 is
            // PTRCGRPI_PRIMARY's position in PTRCGRPI_idx.
            PTRCGRPI_tab = new stHdrOO4Otbl { szTableName = "PTRCGRPI", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = PTRCGRPI_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTRCGRPI_idx };
        }
    }
}
