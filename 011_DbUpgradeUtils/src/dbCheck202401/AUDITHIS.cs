/*
 * Describes the AUDITHIS table as fixed data: seven columns, three indexes, and a header
 * referencing both lists. The constructor builds the columns, then adds the indexes in siIdxId
 * order, which here is also the alphabetical order of their names, and builds the header last.
 * GetTableDefn returns that header, whose pColumn and pIndex are the same List objects as
 * AUDITHIS_col and AUDITHIS_idx. The primary key is the middle index, so the header records its
 * position as 1.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class AUDITHIS
    {
        public List<stHdrOO4Ocol> AUDITHIS_col { get; set;}
        public List<stHdrOO4Oindex> AUDITHIS_idx { get; set;}
        public stHdrOO4Otbl AUDITHIS_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUDITHIS_tab;
        }
        public AUDITHIS()
        {
           // Width follows siType, not lPrec. Date has lPrec 1 but lMaxLen 8 like the siType 2
           // columns, while TableName (siType 96) has lMaxLen equal to lPrec plus 1, which is 9,
           // ending at 59, so HistoryType begins at 61.
           AUDITHIS_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{
                    siColId = 1,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "TableName",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 50,
                    lEndPos = 59,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 61,
                    lEndPos = 69,
                    lMaxLen = 8,
                }
            };
            // The order of siColIdxId entries is the key order, not column order. {4, 2} sorts
            // first by User and then by Date, even though Date has the lower siColId.
            AUDITHIS_idx = new List<stHdrOO4Oindex>();
AUDITHIS_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUDITHIS",
                    siIdxId = 1,
                    szName = "AUDITHIS_DATE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{4, 2}
});
// The unique primary key on Audit is added second, which matches siPrimaryIdx 1 below.
AUDITHIS_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUDITHIS",
                    siIdxId = 2,
                    szName = "AUDITHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
});
// Also leads with User (siColId 4) but follows it with TableName (siColId 6) instead of Date.
// siFldsInKey 2 matches the two entries.
AUDITHIS_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="AUDITHIS",
                    siIdxId = 3,
                    szName = "AUDITHIS_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 21,
                    siColIdxId = new short[]{4, 6}
});
            // siNumIdx 3 and siNumCol 7 repeat the list counts by hand. lRecSize 71 is
            // HistoryType's lEndPos, 69, plus 2. siPrimaryIdx 1 is AUDITHIS_PRIMARY's zero-based
            // position in AUDITHIS_idx.
            AUDITHIS_tab = new stHdrOO4Otbl{
                szTableName = "AUDITHIS",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = AUDITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = AUDITHIS_idx
            };
        }
    }
}
