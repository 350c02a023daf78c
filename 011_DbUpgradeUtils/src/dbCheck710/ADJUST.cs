/*
 * Defines the ADJUST table's layout in memory: three siType 96 columns followed by seven 8-byte
 * siType 2 columns, and a single-column primary key on Adjust. The constructor wraps both lists in
 * a table descriptor, and GetTableDefn returns that descriptor.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ADJUST
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ADJUST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ADJUST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ADJUST_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor, or whatever was assigned to ADJUST_tab
        /// later, since the property has a public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }

        public ADJUST()
        {
            // Offsets chain with a two-byte gap: Description ends at 40, so PrintDescription
            // begins at 42. Each siType 2 column then advances by 10, starting at 75 and ending
            // with Inactive at 135.
            ADJUST_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Adjust", siType = 96, lPrec = 6, lBegPos = 0,  lEndPos = 7, lMaxLen = 7 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "TotalPayment", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "BankDeposit", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Reversal", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Transfer", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "ClaimTotal", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ADJUST_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Adjust's lMaxLen 7 plus 2.
            ADJUST_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ADJUST", siIdxId = 1, szName = "ADJUST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
    siColIdxId = new short[] { 1 }
 });
            ADJUST_idx = ADJUST_idxTmp;

            // siNumCol 10 and siNumIdx 1 agree with the list counts, and lRecSize 145 is
            // Inactive's lEndPos 143 plus 2. pColumn and pIndex share the list instances, so later
            // edits to ADJUST_col show through this descriptor.
            ADJUST_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ADJUST", siNumCol = 10, lRecSize = 145, lBufSize = 194, pColumn = ADJUST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ADJUST_idx };
        }

    }
}
