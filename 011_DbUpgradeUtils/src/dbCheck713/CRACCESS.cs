/*
 * Defines the CRACCESS table as data: eight siType 2 columns, one primary index and a table record
 * holding references to both lists. The constructor fills the lists before the record, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CRACCESS
    {
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }
        public stHdrOO4Otbl CRACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CRACCESS_tab;
        }
        public CRACCESS()
        {
            // Every column has siType 2 and lMaxLen 8 and starts ten positions after the previous
            // one: CustRpt 0 to 8, SLevel 10 to 18, and so on through UserId 70 to 78.
            CRACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CustRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 4, szName = "DisablePrint", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 5, szName = "DisableExport", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 6, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 7, szName = "DisableAttach", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 8, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            };
            // Key columns need not be adjacent: this key uses CustRpt, SLevel and UserId (siColId
            // 1, 2 and 8) and skips columns 3 to 7; lKeyLen 30 is their lPrec, 10 + 10 + 10.
            CRACCESS_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex { szTableName = "CRACCESS", siIdxId = 1, szName = "CRACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short []{1,2,8}},

            };
            // lRecSize 80 is UserId's lEndPos of 78 plus 2; siNumCol 8 matches the column list
            // count.
            CRACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRACCESS_idx
            };
        }
    }
}
