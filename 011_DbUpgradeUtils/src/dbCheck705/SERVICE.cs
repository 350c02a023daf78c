/*
 * The constructor builds the SERVICE table definition: three columns, a unique primary index on
 * Code, and a header linking both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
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
  SERVICE_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{ siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol{ siColId = 3, szName = "IsNEIC", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8} };

 SERVICE_idx = new List<stHdrOO4Oindex>();
 // lKeyLen 9 is Code's lMaxLen 7 plus 2.
 SERVICE_idx.Add(new stHdrOO4Oindex{ szTableName = "SERVICE", siIdxId = 1, szName = "SERVICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

 // lRecSize 52 is IsNEIC's lEndPos 50 plus 2. Each column starts two past the previous lEndPos;
 // for example, Description starts at 9 after Code ends at 7.
 SERVICE_tab = new stHdrOO4Otbl{ szTableName = "SERVICE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = SERVICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SERVICE_idx };

        }
    }
}
