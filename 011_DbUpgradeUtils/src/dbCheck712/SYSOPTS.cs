/*
 * Builds the SYSOPTS table layout, four columns with two of them 1001 bytes wide, plus one primary
 * index on Name, and returns it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SYSOPTS
    {
        public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
        public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
        public stHdrOO4Otbl SYSOPTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SYSOPTS_tab;
        }

        public SYSOPTS()
        {
            // Offsets run on with two bytes after each column. Value spans 258 to 258 + 1001 =
            // 1259, so Type starts at 1261.
            SYSOPTS_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "Name",siType = 1,lPrec = 255,lBegPos = 0,lEndPos = 256,lMaxLen = 256 },
            new stHdrOO4Ocol(){siColId = 2,szName = "Value",siType = 1,lPrec = 1000,lBegPos = 258,lEndPos = 1259,lMaxLen = 1001 },
            new stHdrOO4Ocol(){siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 1261,lEndPos = 1269,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 4,szName = "Description",siType = 1,lPrec = 1000,lBegPos = 1271,lEndPos = 2272,lMaxLen = 1001 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            // The whole 256-byte Name column is the key, which gives lKeyLen 256 + 2 = 258.
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });
            SYSOPTS_idx = stIdx;
            // lRecSize 2274 is Description's end, 2272, plus two.
            SYSOPTS_tab = new stHdrOO4Otbl() { szTableName = "SYSOPTS", siNumCol = 4, lRecSize = 2274, lBufSize = 2278, pColumn = SYSOPTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SYSOPTS_idx };
		}
    }
}
