/*
 * Describes the DRUGACC table. It holds four column descriptors, a unique primary index over Drug
 * and SLevel, and a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class DRUGACC
    {
        public List<stHdrOO4Ocol> DRUGACC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }
        public stHdrOO4Otbl DRUGACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGACC_tab;
        }
        public DRUGACC() {
// Drug runs 0..11. After it, each siType 2 column takes 8 bytes, starting two past the previous
// end: 13..21, 23..31 and 33..41. So lRecSize is 43.
this.DRUGACC_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol(){siColId = 1,szName = "Drug",siType = 96,lPrec = 10,lBegPos = 0,lEndPos = 11,lMaxLen = 11},new stHdrOO4Ocol(){siColId = 2,szName = "SLevel",siType = 2,lPrec = 10,lBegPos = 13,lEndPos = 21,lMaxLen = 8},new stHdrOO4Ocol(){siColId = 3,szName = "Access",siType = 2,lPrec = 5,lBegPos = 23,lEndPos = 31,lMaxLen = 8},new stHdrOO4Ocol(){siColId = 4,szName = "CanApprove",siType = 2,lPrec = 5,lBegPos = 33,lEndPos = 41,lMaxLen = 8}};
List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lst = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
// lKeyLen 23 = (11 + 2) + (8 + 2), for Drug and SLevel.
lst.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "DRUGACC",siIdxId = 1,szName = "DRUGACC_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 23,siColIdxId = new short[2]{1,2}});;
this.DRUGACC_idx = lst;
// siNumCol 4 and siNumIdx 1 repeat the list counts and are not derived from them.
this.DRUGACC_tab = new stHdrOO4Otbl() { szTableName = "DRUGACC",siNumCol = 4,lRecSize = 43,lBufSize = 58,pColumn = DRUGACC_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = DRUGACC_idx};
        }
    }
}
