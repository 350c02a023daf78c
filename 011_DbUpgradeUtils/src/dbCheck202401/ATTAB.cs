/*
 * Describes the ATTAB table as fixed data: seven columns, a non-unique index on AtSect and a
 * unique primary index on AtTab, plus a header that references both lists. The constructor fills
 * the columns, adds the two indexes in siIdxId order, and then builds the header. GetTableDefn
 * returns that header, so its pColumn and pIndex are the same List objects as ATTAB_col and
 * ATTAB_idx. The header's counts and primary position are literals that must match the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ATTAB
    {
        public List<stHdrOO4Ocol> ATTAB_col { get; set;}
        public List<stHdrOO4Oindex> ATTAB_idx { get; set;}
        public stHdrOO4Otbl ATTAB_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTAB_tab;
        }
        public ATTAB()
        {
           // Columns sit two apart: the next lBegPos is the previous lEndPos plus 2. Most columns
           // are 8 wide, but Description's lMaxLen is lPrec plus 1, which is 21, so Type starts at
           // 53.
           ATTAB_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{
                    siColId = 1,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "AtSect",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 30,
                    lEndPos = 51,
                    lMaxLen = 21,
                },
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "AvailablePa",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                }
            };
            // Indexes are added in siIdxId order, and here that also matches the alphabetical
            // order of their names, so ATTAB_ATSECT comes before ATTAB_PRIMARY.
            ATTAB_idx = new List<stHdrOO4Oindex>();
// Non-unique and non-primary index over siColId 2, AtSect, so many rows may share one AtSect
// value.
ATTAB_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="ATTAB",
                    siIdxId = 1,
                    szName = "ATTAB_ATSECT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{2}
});
// The unique primary key over siColId 1, AtTab, is the second entry, which makes its list position
// 1.
ATTAB_idx.Add(
new stHdrOO4Oindex{
                    szTableName ="ATTAB",
                    siIdxId = 2,
                    szName = "ATTAB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
});
            // siPrimaryIdx 1 is the zero-based position of ATTAB_PRIMARY in ATTAB_idx, so adding
            // an index ahead of it means changing this number. lRecSize 83 is AvailablePa's
            // lEndPos, 81, plus 2.
            ATTAB_tab = new stHdrOO4Otbl{
                szTableName = "ATTAB",
                siNumCol = 7,
                lRecSize = 83,
                lBufSize = 114,
                pColumn = ATTAB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ATTAB_idx
            };
        }
    }
}
