/*
 * Describes the PTIMPLNH table as literal data: seventeen column descriptors, a primary index and
 * a second, non-unique index, plus a header over both lists that GetTableDefn returns. Its
 * PtImplnt column has the same name and width as the key column of PTIMPADD, and the second index
 * is built on it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTIMPLNH
    {
        public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNH_tab;
        }
        public PTIMPLNH()
        {
        // Offsets keep the two-byte gap after every column, including the wide text fields:
        // Comment ends at 1041 and RawBarCode starts at 1043 (1043 + 1001 = 2044). The four siType
        // 1 columns with lPrec 255 take 256 bytes each, so DeviceId through DistinctIdCode start
        // 258 bytes apart: 2046, 2304, 2562, 2820.
        PTIMPLNH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1043, lEndPos = 2044, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2046, lEndPos = 2302, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2304, lEndPos = 2560, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2562, lEndPos = 2818, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2820, lEndPos = 3076, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3078, lEndPos = 3086, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3088, lEndPos = 3096, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3098, lEndPos = 3106, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3108, lEndPos = 3116, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3118, lEndPos = 3126, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3128, lEndPos = 3136, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 17, szName = "Site", siType = 96, lPrec = 3, lBegPos = 3138, lEndPos = 3142, lMaxLen = 4 }
        };
            // The primary index is listed first here, so siPrimaryIdx is 0. PTIMPLNTKEY on column
            // 2 is neither unique nor primary, so many rows may share one PtImplnt value.
            PTIMPLNH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 1, szName = "PTIMPLNH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} },
                new stHdrOO4Oindex { szTableName = "PTIMPLNH", siIdxId = 2, szName = "PTIMPLNH_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {2} }
            };
           // lRecSize 3144 is Site's lEndPos, 3142, plus two. siNumCol 17 and siNumIdx 2 are not
           // computed from the lists and must be changed along with them.
           PTIMPLNH_tab = new stHdrOO4Otbl { szTableName = "PTIMPLNH", siNumCol = 17, lRecSize = 3144, lBufSize = 3210, pColumn = PTIMPLNH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTIMPLNH_idx };
        }
    }
}
