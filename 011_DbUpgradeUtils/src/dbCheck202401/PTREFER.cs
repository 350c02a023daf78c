/*
 * Builds a fixed description of the PTREFER table in the constructor: ten column entries, three
 * index entries and the header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTREFER
    {
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }
        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }
        public stHdrOO4Otbl PTREFER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTREFER_tab;
        }

        public PTREFER()
        {
            // Note (siType 1, lPrec 255) is the only wide slot here, at 256 bytes (60..316). Like
            // siType 96 in the other tables, its lMaxLen is lPrec + 1. The siType 2 and 12 columns
            // keep 8 bytes each.
            PTREFER_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{ siColId = 1, szName = "PtRefer" , siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 2, szName = "Patient" , siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 3, szName = "Date" , siType =12, lPrec =1, lBegPos =20, lEndPos =28, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 4, szName = "Referral" , siType =2, lPrec =10, lBegPos =30, lEndPos =38, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 5, szName = "IsPrimary" , siType =2, lPrec =5, lBegPos =40, lEndPos =48, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 6, szName = "FromToFlag" , siType =2, lPrec =5, lBegPos =50, lEndPos =58, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 7, szName = "Note" , siType =1, lPrec =255, lBegPos =60, lEndPos =316, lMaxLen =256},
            new stHdrOO4Ocol{ siColId = 8, szName = "Deleted" , siType =2, lPrec =5, lBegPos =318, lEndPos =326, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 9, szName = "Audit" , siType =2, lPrec =10, lBegPos =328, lEndPos =336, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 10, szName = "EndDate" , siType =12, lPrec =1, lBegPos =338, lEndPos =346, lMaxLen =8}
            };
            // PTREFER_PATIENT keys on columns 2 and 6 (Patient and FromToFlag). Its lKeyLen of 20
            // is 10 per key field, not the sum of those columns' lPrec values, 10 and 5.
            PTREFER_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{ szTableName = "PTREFER", siIdxId = 1, szName = "PTREFER_PATIENT", siPrimary =0, siUnique =0, siFldsInKey =2, lKeyLen =20, siColIdxId = new short[]{2,6} },
            new stHdrOO4Oindex{ szTableName = "PTREFER", siIdxId = 2, szName = "PTREFER_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} },
            new stHdrOO4Oindex{ szTableName = "PTREFER", siIdxId = 3, szName = "PTREFER_REFERRAL", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{4} }
            };
            // siPrimaryIdx 1 points at the second list entry, PTREFER_PRIMARY. lRecSize 348 is
            // EndDate's lEndPos 346 plus 2. siNumCol and siNumIdx repeat the list sizes, 10 and 3.
            PTREFER_tab = new stHdrOO4Otbl { szTableName = "PTREFER", siNumCol = 10, lRecSize = 348, lBufSize = 394, pColumn = PTREFER_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTREFER_idx };
        }
    }
}
