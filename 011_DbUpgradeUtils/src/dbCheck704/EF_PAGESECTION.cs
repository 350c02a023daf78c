/*
 * Describes a seven-column table with five 33-byte identifier columns and two eight-byte columns,
 * indexed four ways: by Audit, by PageId, by SectionId, and by a primary key on Id. The
 * constructor builds the columns, then the indexes, then the table header that points at both
 * lists, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Resources;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_PAGESECTION
    {
        public List<stHdrOO4Ocol> EF_PAGESECTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGESECTION_idx { get; set; }
        public stHdrOO4Otbl EF_PAGESECTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PAGESECTION_tab;
        }

        public EF_PAGESECTION()
        {
// PrevId and OrigId follow Audit, starting at 125 and 160, each 33 bytes wide with the usual
// two-byte gap.
EF_PAGESECTION_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, new stHdrOO4Ocol { siColId = 2, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 }, new stHdrOO4Ocol { siColId = 3, szName = "SectionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 }, new stHdrOO4Ocol { siColId = 4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 6, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 125, lEndPos = 158, lMaxLen = 33 }, new stHdrOO4Ocol { siColId = 7, szName = "OrigId", siType = 96, lPrec = 32, lBegPos = 160, lEndPos = 193, lMaxLen = 33 } };
// The entries run in name order, which places EF_PAGESECTION_PK third; inserting an entry before
// it shifts that position.
EF_PAGESECTION_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 1, szName = "EF_PAGESECTION_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5} }, new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 2, szName = "EF_PAGESECTION_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2} }, new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 3, szName = "EF_PAGESECTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1} }, new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 4, szName = "EF_PAGESECTION_SECIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3} } };
// siPrimaryIdx is therefore 2, the zero-based position of the PK entry, and siNumIdx 4 matches the
// list's length; lRecSize 195 is OrigId's end, 193, plus two.
EF_PAGESECTION_tab = new stHdrOO4Otbl { szTableName = "EF_PAGESECTION", siNumCol = 7, lRecSize = 195, lBufSize = 210, pColumn = EF_PAGESECTION_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = EF_PAGESECTION_idx};
}

    }

}
