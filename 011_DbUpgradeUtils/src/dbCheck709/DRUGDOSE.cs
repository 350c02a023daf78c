/*
 * Describes the DRUGDOSE table. It holds six column descriptors, a unique primary index on Drug
 * and Dose, a second non-unique index on RxNorm, and a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class DRUGDOSE
    {
        public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        public stHdrOO4Otbl DRUGDOSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGDOSE_tab;
        }
        public DRUGDOSE() {
// Each column starts two past the previous end and ends at lBegPos + lMaxLen. Dose runs 13..39,
// Note runs from 41 to 41 + 101 = 142, and RxNorm runs 144..153.
this.DRUGDOSE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol(){siColId = 1,szName = "Drug",siType = 96,lPrec = 10,lBegPos = 0,lEndPos = 11,lMaxLen = 11},new stHdrOO4Ocol(){siColId = 2,szName = "Dose",siType = 1,lPrec = 25,lBegPos = 13,lEndPos = 39,lMaxLen = 26},new stHdrOO4Ocol(){siColId = 3,szName = "Note",siType = 1,lPrec = 100,lBegPos = 41,lEndPos = 142,lMaxLen = 101},new stHdrOO4Ocol(){siColId = 4,szName = "RxNorm",siType = 1,lPrec = 8,lBegPos = 144,lEndPos = 153,lMaxLen = 9},new stHdrOO4Ocol(){siColId = 5,szName = "Order",siType = 2,lPrec = 5,lBegPos = 155,lEndPos = 163,lMaxLen = 8},new stHdrOO4Ocol(){siColId = 6,szName = "Default",siType = 2,lPrec = 5,lBegPos = 165,lEndPos = 173,lMaxLen = 8}};
List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> lst = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
// The primary index is added first, so siPrimaryIdx below stays 0. Its key length is (11 + 2) +
// (26 + 2) = 41. The second index uses siColIdxId 4, which is RxNorm's siColId, and its key length
// is 9 + 2 = 11.
lst.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "DRUGDOSE",siIdxId = 1,szName = "DRUGDOSE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 41,siColIdxId = new short[2]{1,2}});lst.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "DRUGDOSE",siIdxId = 2,szName = "DRUGDOSE_RXNORMKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 11,siColIdxId = new short[1]{4}});;
this.DRUGDOSE_idx = lst;
// siNumIdx 2 matches the two entries added above.
this.DRUGDOSE_tab = new stHdrOO4Otbl() { szTableName = "DRUGDOSE",siNumCol = 6,lRecSize = 175,lBufSize = 186,pColumn = DRUGDOSE_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = DRUGDOSE_idx};
        }
    }
}
