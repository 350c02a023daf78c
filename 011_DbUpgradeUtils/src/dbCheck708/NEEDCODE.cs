/*
 * Describes the NEEDCODE table: a 7-byte code column of type 96 that serves as the primary key, a
 * 31-byte description, and an 8-byte flag column. The constructor fills the lists before the
 * header that references them, and GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class NEEDCODE
    {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }
        public stHdrOO4Otbl NEEDCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDCODE_tab;
        }

        public NEEDCODE()
        {
            NEEDCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both type-96 columns take lPrec plus one bytes, 6 giving 7 and 30 giving 31,
                    // and each start is the previous end plus two.
                    siColId = 1, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31
                },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // lKeyLen is 9 rather than the 10 seen in other tables, because NeedCode's lMaxLen is
            // 7, and 7 + 2 = 9.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDCODE",
                siIdxId = 1,
                szName = "NEEDCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new Int16[] { 1 }
            });
            NEEDCODE_idx = idxList;

            // lRecSize 52 is Inactive's lEndPos, 50, plus two. siPrimaryIdx 0 points at the only
            // index in the list.
            NEEDCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDCODE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = NEEDCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NEEDCODE_idx
            };
        }
    }
}
