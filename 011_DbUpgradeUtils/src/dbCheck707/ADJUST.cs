/*
 * Describes the ADJUST table as data: ten columns, three of siType 96 followed by seven of siType
 * 2, a unique primary index on Adjust alone, and a table entry that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class ADJUST
    {
        public List<stHdrOO4Ocol> ADJUST_col { get; set; }
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }

        public stHdrOO4Otbl ADJUST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }

        public ADJUST()
        {
            // For siType 96 columns lMaxLen is lPrec plus 1, so Adjust goes from 6 to 7 and
            // Description from 30 to 31. Offsets advance by lMaxLen plus a two-byte gap:
            // Description spans 9 to 40, PrintDescription starts at 42, and Inactive ends at 143,
            // so lRecSize is 145.
            ADJUST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Adjust", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TotalPayment", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "BankDeposit", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Reversal", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Transfer", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ClaimTotal", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 }
            };


            // A single-column key: Adjust's lMaxLen of 7 plus 2 gives lKeyLen 9.
            ADJUST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "ADJUST",
                    siIdxId = 1,
                    szName = "ADJUST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // Created after the lists so that pColumn and pIndex receive them rather than null.
            // siPrimaryIdx 0 selects the only index, and lBufSize 194 is a literal that this class
            // does not compute.
            ADJUST_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJUST",
                siNumCol = 10,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = ADJUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADJUST_idx
            };
        }
    }
}
