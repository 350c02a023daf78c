/*
 * Describes the SNOICD9 table: three columns, one composite primary index, and a table record
 * tying them together, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class SNOICD9
    {
        public List<stHdrOO4Ocol> SNOICD9_col { get; set; }
        public List<stHdrOO4Oindex> SNOICD9_idx { get; set; }
        public stHdrOO4Otbl SNOICD9_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SNOICD9_tab;
        }

        public SNOICD9()
        {
            // Columns are packed with a two-byte gap: SNOCode 0–19, ICD9Code 21–32, Inactive
            // 34–42, and each lEndPos is lBegPos + lMaxLen.
            SNOICD9_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lMaxLen = 19, lEndPos = 19 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "ICD9Code", siType = 96, lPrec = 10, lBegPos = 21, lMaxLen = 11, lEndPos = 32 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 34, lMaxLen = 8, lEndPos = 42 }
            };
            SNOICD9_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key covers two columns, so siFldsInKey is 2 and lKeyLen is (19 + 2) + (11 + 2) =
            // 34.
            SNOICD9_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SNOICD9", siIdxId = 1, szName = "SNOICD9_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 34, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 44 equals Inactive's lEndPos 42 plus 2, and the table record is created
            // only after the lists it references exist.
            SNOICD9_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "SNOICD9",
                siNumCol = 3,
                lBufSize = 50,
                lRecSize = 44,
                pColumn = SNOICD9_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOICD9_idx
            };
        }

    }

}
