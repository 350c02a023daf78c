/**
Auto-Generated CS class with function to return stHdrOO4Otbl structure for EPBATCH table
*/
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{ 
    /// <summary>
    /// Built the same way as EOBTSET, for the EPBATCH table: 14 column descriptors and two index
    /// descriptors are created in the constructor and wrapped in the header that GetTableDefn
    /// returns.
    /// </summary>
    public class EPBATCH
    {
        public List<dbCheckShared.stHdrOO4Ocol> EPBATCH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EPBATCH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EPBATCH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EPBATCH_tab;
        }

        public EPBATCH()
        {
            // Same position rule: lEndPos is lBegPos plus lMaxLen, and the next column starts 2
            // later. MT940CONTENT, with siType 112, has the widest slot at 484, running from 585
            // to 1069, so PmtFileName begins at 1071.
            EPBATCH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "EPBatch", siType=2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "TransRefNo", siType=1, lPrec= 255, lBegPos=10, lEndPos=266, lMaxLen= 256 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "Bank", siType=96, lPrec= 6, lBegPos=268, lEndPos=275, lMaxLen= 7 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "AcctId", siType=1, lPrec= 255, lBegPos=277, lEndPos=533, lMaxLen= 256 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "OpenDate", siType=12, lPrec= 1, lBegPos=535, lEndPos=543, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "OpenBalance", siType=2, lPrec= 0, lBegPos=545, lEndPos=553, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "CloseAvailBalance", siType=2, lPrec= 0, lBegPos=555, lEndPos=563, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "PatientPaidTotal", siType=2, lPrec= 0, lBegPos=565, lEndPos=573, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Status", siType=2, lPrec= 5, lBegPos=575, lEndPos=583, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "MT940CONTENT", siType=112, lPrec= 1, lBegPos=585, lEndPos=1069, lMaxLen= 484 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "PmtFileName", siType=1, lPrec= 255, lBegPos=1071, lEndPos=1327, lMaxLen= 256 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "LoadAudit", siType=2, lPrec= 10, lBegPos=1329, lEndPos=1337, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "ProcessAudit", siType=2, lPrec= 10, lBegPos=1339, lEndPos=1347, lMaxLen= 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "LBPayer", siType=96, lPrec= 6, lBegPos=1349, lEndPos=1356, lMaxLen= 7 }
            };
            // Both indexes are added before the list is published and the header reads it.
            List<dbCheckShared.stHdrOO4Oindex> tempIdx = new List<dbCheckShared.stHdrOO4Oindex>();
            tempIdx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EPBATCH", siIdxId = 1, szName = "EPBATCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Unique, non-primary index with siFldsInKey 0, lKeyLen 0 and an empty siColIdxId, so
            // code walking its key columns finds none. Its name is kept exactly as written.
            tempIdx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "EPBATCH", siIdxId = 2, szName = "SYS_IL0000035157C00010$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            EPBATCH_idx = tempIdx;
            // lRecSize 1358 is LBPayer's lEndPos of 1356 plus the gap of 2. siNumCol 14 and
            // siNumIdx 2 match the list counts, and siPrimaryIdx 0 is the position of
            // EPBATCH_PRIMARY in the index list.
            EPBATCH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "EPBATCH", siNumCol = 14, lRecSize = 1358, lBufSize = 1414, pColumn = EPBATCH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = EPBATCH_idx };
        }
    }
}
