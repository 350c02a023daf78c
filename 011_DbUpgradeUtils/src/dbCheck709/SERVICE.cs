/*
 * Defines the SERVICE table in memory as three columns, one single-column primary index and a
 * table entry, all built in the constructor. GetTableDefn hands back that table entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class SERVICE
    {
        public List<stHdrOO4Ocol> SERVICE_col { get; set; }
        public List<stHdrOO4Oindex> SERVICE_idx { get; set; }
        public stHdrOO4Otbl SERVICE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SERVICE_tab;
        }
        public SERVICE()
        {
            // For siType 96, lMaxLen is lPrec + 1, so Code's 6 gives 7 and Description's 30 gives
            // 31. The siType 2 column takes 8 bytes. Each column starts two bytes after the
            // previous lEndPos, so Description begins at 7 + 2 = 9.
            SERVICE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 3, szName = "IsNEIC", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };
            // The key is Code alone, so lKeyLen 9 is its lMaxLen 7 plus 2.
            SERVICE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SERVICE",
                    siIdxId = 1,
                    szName = "SERVICE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1},
                },};
            SERVICE_tab = new stHdrOO4Otbl()
            {
                szTableName = "SERVICE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = SERVICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SERVICE_idx,
            };
        }
    }
}
