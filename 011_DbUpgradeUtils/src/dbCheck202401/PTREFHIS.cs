/*
 * Builds a fixed description of the PTREFHIS table, which GetTableDefn returns unchanged. It holds
 * PTREFER's columns in the same order and types with a PtRefHis column in front of them, plus two
 * index entries.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTREFHIS
    {
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        public stHdrOO4Otbl PTREFHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTREFHIS_tab;
        }

        public PTREFHIS()
        {
            // PtRefHis at 0..8 moves every PTREFER column 10 bytes later. For example, Note moves
            // from 60..316 to 70..326, and EndDate now ends at 356.
            PTREFHIS_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{ siColId = 1, szName = "PtRefHis" , siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 2, szName = "PtRefer" , siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 3, szName = "Patient" , siType =2, lPrec =10, lBegPos =20, lEndPos =28, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 4, szName = "Date" , siType =12, lPrec =1, lBegPos =30, lEndPos =38, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 5, szName = "Referral" , siType =2, lPrec =10, lBegPos =40, lEndPos =48, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 6, szName = "IsPrimary" , siType =2, lPrec =5, lBegPos =50, lEndPos =58, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 7, szName = "FromToFlag" , siType =2, lPrec =5, lBegPos =60, lEndPos =68, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 8, szName = "Note" , siType =1, lPrec =255, lBegPos =70, lEndPos =326, lMaxLen =256},
            new stHdrOO4Ocol{ siColId = 9, szName = "Deleted" , siType =2, lPrec =5, lBegPos =328, lEndPos =336, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 10, szName = "Audit" , siType =2, lPrec =10, lBegPos =338, lEndPos =346, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 11, szName = "EndDate" , siType =12, lPrec =1, lBegPos =348, lEndPos =356, lMaxLen =8}
            };
            // The entries are numbered in name order, so PTREFHIS_PRIMARY (unique, column 1) comes
            // first and PTREFHIS_PTREFER (non-unique, column 2, PtRefer) comes second.
            PTREFHIS_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{ szTableName = "PTREFHIS", siIdxId = 1, szName = "PTREFHIS_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} },
            new stHdrOO4Oindex{ szTableName = "PTREFHIS", siIdxId = 2, szName = "PTREFHIS_PTREFER", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{2} }
            };
            // Because the primary entry is first, siPrimaryIdx is 0 here, while PTREFER's is 1.
            // lRecSize 358 is 356 + 2, and siNumCol 11 and siNumIdx 2 restate the list sizes.
            PTREFHIS_tab = new stHdrOO4Otbl { szTableName = "PTREFHIS", siNumCol = 11, lRecSize = 358, lBufSize = 410, pColumn = PTREFHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTREFHIS_idx };
        }
    }
}
