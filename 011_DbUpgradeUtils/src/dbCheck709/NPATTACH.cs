/*
 * Describes the NPATTACH table in the same shape as the neighbouring classes. The constructor
 * fills nine column records, two index records and a header that points at them, and GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class NPATTACH
    {   
        public List<stHdrOO4Ocol> NPATTACH_col { get; set; }
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }
        public stHdrOO4Otbl NPATTACH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NPATTACH_tab;
        }
        public NPATTACH()
        {
            // Description has lPrec 80 and lMaxLen 81, so it spans 30..111 and CONTENT begins at
            // 113. CONTENT takes 484 bytes (113 + 484 = 597), the same width as RTFTEXT in NOTES2,
            // and FileExt, with lPrec 3, takes 4.
            NPATTACH_col = new List<stHdrOO4Ocol>
            { new stHdrOO4Ocol { siColId = 1, szName = "NPAttach", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 80, lBegPos = 30, lEndPos = 111, lMaxLen = 81 }, new stHdrOO4Ocol { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 113, lEndPos = 597, lMaxLen = 484 }, new stHdrOO4Ocol { siColId = 6, szName = "FileExt", siType = 96, lPrec = 3, lBegPos = 599, lEndPos = 603, lMaxLen = 4 }, new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 9, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8 } };

            List<stHdrOO4Oindex> pNPATTACH_idx = new List<stHdrOO4Oindex>();

            // The primary index is added first, which matches siPrimaryIdx 0 in the header. The
            // second index is non-unique, over Type then Id.
            pNPATTACH_idx.Add(new stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 1, szName = "NPATTACH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
            pNPATTACH_idx.Add(new stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 2, szName = "NPATTACH_Type_Id", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[2] { 2, 3 } });

            NPATTACH_idx = pNPATTACH_idx;
            // lRecSize 635 is DeleteAudit's lEndPos 633 plus 2, and siNumCol 9 and siNumIdx 2 must
            // match the list counts.
            NPATTACH_tab = new stHdrOO4Otbl { szTableName = "NPATTACH", siNumCol = 9, lRecSize = 635, lBufSize = 666, pColumn = NPATTACH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NPATTACH_idx };
        }
    }
}
