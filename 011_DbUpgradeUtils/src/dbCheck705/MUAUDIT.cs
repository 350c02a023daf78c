/*
 * Builds the layout of the table named MUAUDIT: six columns mixing 8-byte type-2 entries with
 * wider type-1 entries and one type-0 entry, plus a single-column primary index. The constructor
 * also builds the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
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
                            // Type-1 widths are lPrec + 1: VendorName gets 100 + 1 = 101 and spans
                            // 20 to 121, so MethodName starts at 123. AuditTimeStamp, type 0,
                            // follows the same rule with 11 + 1 = 12.
                            siColId = 1, szName ="Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 2, szName ="PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 3, szName ="VendorName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 4, szName ="MethodName", siType = 1, lPrec = 50, lBegPos = 123, lEndPos = 174, lMaxLen = 51
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 5, szName ="ApiParams", siType = 1, lPrec = 1000, lBegPos = 176, lEndPos = 1177, lMaxLen = 1001
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 6, szName ="AuditTimeStamp", siType = 0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen = 12
                        }
        };
            MUAUDIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keys on Id (siColId 1) only. lKeyLen 10 is Id's lMaxLen 8 plus 2.
                    szTableName = "MUAUDIT", siIdxId=1, szName="MUAUDIT_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}
                }
            };
            // lRecSize 1193 is AuditTimeStamp's lEndPos 1191 plus 2. siPrimaryIdx 0 selects
            // MUAUDIT_PK, the list's only entry.
            MUAUDIT_tab  = new stHdrOO4Otbl
            {
                szTableName = "MUAUDIT", siNumCol=6, lRecSize=1193, lBufSize=1206, pColumn=MUAUDIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=MUAUDIT_idx
            };
        }
    }

}
