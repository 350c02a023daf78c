/*
 * Describes the DRUGFRQREFERENTIAL table. It holds five columns of the same siType 1 shape, a
 * unique primary index on the first of them, and a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class DRUGFRQREFERENTIAL
    {
        public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGFRQREFERENTIAL_tab;
        }
        public DRUGFRQREFERENTIAL() {
// Every column has lPrec 250 and lMaxLen 251, so each starts 253 after the previous one: 0, 253,
// 506, 759 and 1012. Description ends at 1012 + 251 = 1263.
this.DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol(){siColId = 1,szName = "DrugFrqDescLike",siType = 1,lPrec = 250,lBegPos = 0,lEndPos = 251,lMaxLen = 251},new stHdrOO4Ocol(){siColId = 2,szName = "Value",siType = 1,lPrec = 250,lBegPos = 253,lEndPos = 504,lMaxLen = 251},new stHdrOO4Ocol(){siColId = 3,szName = "UnitCode",siType = 1,lPrec = 250,lBegPos = 506,lEndPos = 757,lMaxLen = 251},new stHdrOO4Ocol(){siColId = 4,szName = "SystemCode",siType = 1,lPrec = 250,lBegPos = 759,lEndPos = 1010,lMaxLen = 251},new stHdrOO4Ocol(){siColId = 5,szName = "Description",siType = 1,lPrec = 250,lBegPos = 1012,lEndPos = 1263,lMaxLen = 251}};
List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lst = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
// The key is DrugFrqDescLike alone, so lKeyLen is 251 + 2 = 253. siPrimaryIdx 0 below refers to
// this single entry.
lst.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "DRUGFRQREFERENTIAL",siIdxId = 1,szName = "DRUGFRQREFERENTIAL_PK_CT",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 253,siColIdxId = new short[1]{1}});;
this.DRUGFRQREFERENTIAL_idx = lst;
// lRecSize 1265 is the last end, 1263, plus 2. siNumCol 5 repeats the column count.
this.DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl() { szTableName = "DRUGFRQREFERENTIAL",siNumCol = 5,lRecSize = 1265,lBufSize = 1278,pColumn = DRUGFRQREFERENTIAL_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = DRUGFRQREFERENTIAL_idx};
        }
    }
}
