/*
 * Gives the CASETYPE table definition: three columns, a primary index on CaseType, and the header,
 * which is built after both lists so it can refer to them. GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CASETYPE
    {
        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
        public stHdrOO4Otbl CASETYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CASETYPE_tab;
        }

        public CASETYPE()
        {
            // Description, siType 1 with lPrec 30, takes 31 bytes from 9 to 40. Inactive, siType
            // 2, takes 8 bytes from 42 to 50, after the usual two-byte gap.
            CASETYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 42L, lEndPos = 50L, lMaxLen = 8L }
            };


            var temp = new List<stHdrOO4Oindex>();

            // siColIdxId { 1 } is CaseType's siColId, and lKeyLen 9 is its lMaxLen 7 plus 2.
            temp.Add(new stHdrOO4Oindex
            {
                szTableName = "CASETYPE",
                siIdxId = 1,
                szName = "CASETYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9L,
                siColIdxId = new short[] { 1 }
            });

            CASETYPE_idx = temp;

            // lRecSize 52 is Inactive's lEndPos 50 plus 2; siPrimaryIdx 0 is the index's position
            // in pIndex.
            CASETYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CASETYPE",
                siNumCol = 3,
                lRecSize = 52L,
                lBufSize = 58L,
                pColumn = CASETYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASETYPE_idx
            };
        }
    }
}
