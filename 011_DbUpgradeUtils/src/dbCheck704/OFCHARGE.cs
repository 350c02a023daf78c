/*
 * Hard-codes the OFCHARGE table layout: seven columns keyed uniquely on OfficeCharge, with the
 * widest record in this set at 115. GetTableDefn returns the definition as the constructor built
 * it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OFCHARGE
    {
        public List<stHdrOO4Ocol> OFCHARGE_col { get; set; }
        public List<stHdrOO4Oindex> OFCHARGE_idx { get; set; }
        public stHdrOO4Otbl OFCHARGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OFCHARGE_tab;
        }

        public OFCHARGE()
        {
            // Two 31-wide siType 96 columns, Description at 9-40 and PrintDescription at 42-73,
            // take up most of the record. The four siType 2 columns after them are 8 wide each.
            OFCHARGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    // Amount is siType 2 with lPrec 0 yet still has lMaxLen 8. Across these
                    // tables, siType 2 columns with lPrec 0, 5 or 10 are all 8 wide.
                    siColId = 1,
                    szName = "OfficeCharge",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() // 3
                {
                    siColId = 4,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 4
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 5
                {
                    siColId = 6,
                    szName = "IsPrepay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 6
                {
                    siColId = 7,
                    szName = "Taxable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
            };
            // The index list is created empty and then filled by Add with a single index, matching
            // siNumIdx 1 below.
            OFCHARGE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 = OfficeCharge's lMaxLen 7 + 2. Description and PrintDescription are not
            // part of the only index.
            OFCHARGE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "OFCHARGE",
                    siIdxId = 1,
                    szName = "OFCHARGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            );
            // lRecSize 115 = Taxable's lEndPos 113 + 2. Inserting a column means shifting every
            // later lBegPos and lEndPos by its lMaxLen plus two, and raising siNumCol and lRecSize
            // to match.
            OFCHARGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OFCHARGE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 146,
                pColumn = OFCHARGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OFCHARGE_idx
            };
        }
    }
}
