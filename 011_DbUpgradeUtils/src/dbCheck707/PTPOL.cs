/*
 * Builds the fixed definition of the PTPOL table, with seventeen columns, four indexes and a table
 * record that ties them together, and GetTableDefn returns that record. Everything happens in the
 * constructor in a set order. The column list comes first, then the index list, and last the table
 * record, which copies their counts and keeps references to both lists.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;
    using dci = DbUpgradeUtils.dbCheckShared;

    public class PTPOL
    {
        public List<dci.stHdrOO4Ocol> PTPOL_col { get; set; }
        public List<dci.stHdrOO4Oindex> PTPOL_idx { get; set; }
        public dci.stHdrOO4Otbl PTPOL_tab { get; set; }

        public dci.stHdrOO4Otbl GetTableDefn()
        {
            return PTPOL_tab;
        }
        public PTPOL()
        {
            // Each column begins two bytes past the previous lEndPos and spans lMaxLen bytes. For
            // example, Policy (type 1, lPrec 20) has lMaxLen 21 and runs from 40 to 61, so
            // LimitBalance starts at 63. Type 2 and type 12 columns take 8 bytes whatever their
            // lPrec, including the two lPrec 0 balance columns.
            this.PTPOL_col = new List<dci.stHdrOO4Ocol>
            {
                 new dci.stHdrOO4Ocol{ siColId= 1 ,szName= "PolicyId" ,siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
                   new dci.stHdrOO4Ocol { siColId = 2, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 3, szName = "Family", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 5, szName = "Policy", siType = 1, lPrec = 20, lBegPos = 40, lEndPos = 61, lMaxLen = 21 },
                   new dci.stHdrOO4Ocol { siColId = 6, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 7, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 8, szName = "ResetDate", siType = 12, lPrec = 1, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 9, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 10, szName = "YEResetDate", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 11, szName = "MEResetDate", siType = 12, lPrec = 1, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 13, szName = "Date", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 14, szName = "Time", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 15, szName = "User", siType = 2, lPrec = 10, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 16, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 163, lEndPos = 171, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 17, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 173, lEndPos = 181, lMaxLen = 8 }
           };

            var PTPOL_idxs = new List<dci.stHdrOO4Oindex>();
            PTPOL_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 1, szName = "PTPOL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // siColIdxId holds 1-based siColId values, so {3, 5} keys on Family and then Policy.
            // Its lKeyLen of 33 is not the 30 that adding the two lPrec values gives, so the width
            // of a changed key cannot be found by summing.
            PTPOL_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 2, szName = "PTPOL_POLICY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 33, siColIdxId = new short[] { 3, 5 } });
            PTPOL_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 3, szName = "PTPOL_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary index is added last, so its siIdxId is 4, and the table record must name
            // it by its zero-based list position.
            PTPOL_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPOL", siIdxId = 4, szName = "PTPOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            this.PTPOL_idx = PTPOL_idxs;

            // siPrimaryIdx 3 is the position of PTPOL_PRIMARY in PTPOL_idxs (siIdxId 4 minus 1).
            // If indexes are inserted or reordered ahead of it and this number is not changed, the
            // table record points at a non-unique index. lRecSize 183 is the last lEndPos (181)
            // plus 2.
            PTPOL_tab = new dci.stHdrOO4Otbl { szTableName = "PTPOL", siNumCol = (short)(PTPOL_col.Count), lRecSize = 183, lBufSize = 274, pColumn = PTPOL_col, siNumIdx = (short)(PTPOL_idxs.Count), siPrimaryIdx = 3, pIndex = PTPOL_idx };

        }
    }
}
