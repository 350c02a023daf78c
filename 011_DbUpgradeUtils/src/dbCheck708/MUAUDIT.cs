/*
 * Records the MUAUDIT table layout: two numeric identifiers, three text columns of 100, 50 and
 * 1000 characters, and one column of type 0, with a single-column primary key on Id. The
 * constructor builds the column list, then the index list, then the header referencing both, and
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class MUAUDIT
    {
        public List<stHdrOO4Ocol> MUAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> MUAUDIT_idx { get; set; }
        public stHdrOO4Otbl MUAUDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUAUDIT_tab;
        }

        public MUAUDIT()
        {
            MUAUDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Text columns take lPrec plus one bytes (ApiParams: 1000, giving 1001), and
                    // each start is the previous end plus two. AuditTimeStamp follows the same
                    // plus-one rule, 11 giving 12.
                    siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "VendorName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 4, szName = "MethodName", siType = 1, lPrec = 50, lBegPos = 123, lEndPos = 174, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 5, szName = "ApiParams", siType = 1, lPrec = 1000, lBegPos = 176, lEndPos = 1177, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 6, szName = "AuditTimeStamp", siType = 0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen = 12 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key is column 1 alone. lKeyLen is Id's lMaxLen 8 plus two, giving 10.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "MUAUDIT",
                siIdxId = 1,
                szName = "MUAUDIT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });
            MUAUDIT_idx = idxList;

            // lRecSize 1193 is AuditTimeStamp's lEndPos 1191 plus two. The header must follow both
            // lists so that pColumn and pIndex are not null.
            MUAUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MUAUDIT",
                siNumCol = 6,
                lRecSize = 1193,
                lBufSize = 1206,
                pColumn = MUAUDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUAUDIT_idx
            };
        }
    }
}
