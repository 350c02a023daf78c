/*
 * Describes the EPBITEM table as data. The constructor builds a list of 16 column descriptors with
 * byte offsets inside a record, and a list of two index descriptors that point at columns by
 * siColId. It then builds a table header that holds both lists and the record sizes. GetTableDefn
 * only returns that header, so all the work happens once, at construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EPBITEM
    {
        #region FILE SPECIFICATION

        /// <summary>
        /// Column descriptors in siColId order. Each column starts two bytes after the previous one
        /// ends: EPBItem covers 0 to 8 and EPBatch starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> EPBITEM_col { get; set; }

        public List<stHdrOO4Oindex> EPBITEM_idx { get; set; }

        /// <summary>
        /// The header keeps the list references it was built with, so assigning a new list to
        /// either property later does not change the header.
        /// </summary>
        public stHdrOO4Otbl EPBITEM_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return EPBITEM_tab; }

        public EPBITEM()
	    {   
            // lMaxLen is 8 for every type 2 and type 12 column whatever lPrec says. For types 1
            // and 96 it is lPrec plus one: TransTypeCode has lPrec 255, so lMaxLen is 256 and 71 +
            // 256 gives lEndPos 327.
            EPBITEM_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "EPBItem", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 2, szName = "EPBatch", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 3, szName = "PInvoice", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 4, szName = "ValueDate", siType = 12 /*(char) long int*/, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 5, szName = "EntryDate", siType = 96, lPrec = 5, lBegPos = 40, lEndPos = 46, lMaxLen = 6},
                    new stHdrOO4Ocol { siColId = 6, szName = "DCMark", siType = 96, lPrec = 2, lBegPos = 48, lEndPos = 51, lMaxLen = 3},
                    new stHdrOO4Ocol { siColId = 7, szName = "FundsCode", siType = 96, lPrec = 1, lBegPos = 53, lEndPos = 55, lMaxLen = 2},
                    new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2 /*(char) WORD (short/int)*/, lPrec = 0, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 9, szName = "TransTypeId", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2},
                    new stHdrOO4Ocol { siColId = 10, szName = "TransTypeCode", siType = 1, lPrec = 255, lBegPos = 71, lEndPos = 327, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 11, szName = "CustomerRef", siType = 1, lPrec = 255, lBegPos = 329, lEndPos = 585, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 12, szName = "BankRef", siType = 1, lPrec = 255, lBegPos = 587, lEndPos = 843, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 13, szName = "Details", siType = 1, lPrec = 255, lBegPos = 845, lEndPos = 1101, lMaxLen = 256},
                    new stHdrOO4Ocol { siColId = 14, szName = "ProcessType", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 15, szName = "ErrCode", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 16, szName = "CustomerBankAccount", siType = 1, lPrec = 10, lBegPos = 1123, lEndPos = 1134, lMaxLen = 11},
                };
            
            List<stHdrOO4Oindex> l_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so { 2 } selects EPBatch.
            // lKeyLen 10 is that column's lMaxLen of 8 plus the two-byte gap.
            l_idx.Add(new stHdrOO4Oindex { szTableName = "EPBITEM", siIdxId = 1, szName = "EPBITEM_EPBATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 }});
            l_idx.Add(new stHdrOO4Oindex { szTableName = "EPBITEM", siIdxId = 2, szName = "EPBITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 }});
            this.EPBITEM_idx = l_idx;
            // This line must run after both lists are assigned, since pColumn and pIndex copy
            // those references. siNumCol and siNumIdx must match the list counts. lRecSize 1136 is
            // the last lEndPos 1134 plus 2. siPrimaryIdx 1 is the zero-based list position of
            // EPBITEM_PRIMARY, not its siIdxId of 2.
            this.EPBITEM_tab = new stHdrOO4Otbl { szTableName = "EPBITEM", siNumCol = 16, lRecSize = 1136, lBufSize = 1178, pColumn = EPBITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EPBITEM_idx };
	    }
    }
}
