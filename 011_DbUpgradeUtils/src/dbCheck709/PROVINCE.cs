/*
 * Builds the layout of the PROVINCE table: three siType 96 columns keyed by a unique primary index
 * on Province, wrapped in the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROVINCE
    {
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
        public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
        public stHdrOO4Otbl PROVINCE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVINCE_tab;
        }

        public PROVINCE()
        {
            PROVINCE_col = new List<stHdrOO4Ocol>();
            // Each column's lMaxLen is lPrec + 1 with two-byte gaps between them: 0..7, 9..40, and
            // 42..73.
            PROVINCE_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Province", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 });
            PROVINCE_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 });
            PROVINCE_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Country", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 });

            List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROVINCE", siIdxId = 1, szName = "PROVINCE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 9 });
            PROVINCE_idx = tmpList;

            // lRecSize 75 is Country's lEndPos 73 + 2, and the index's lKeyLen 9 is Province's
            // lMaxLen 7 + 2.
            PROVINCE_tab = new stHdrOO4Otbl { szTableName = "PROVINCE", siNumCol = 3, lRecSize = 75, lBufSize = 82, pColumn = PROVINCE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROVINCE_idx };
        }
    }
}
