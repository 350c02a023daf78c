/*
 * Builds a fixed, in-memory definition of the PPAGE table: 15 columns, 6 indexes, and a table
 * header that points at both lists. The constructor fills the column list first, then the index
 * list, then the header, which takes the two lists as pColumn and pIndex. GetTableDefn hands back
 * that header. No database is read; every value is a literal set in the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PPAGE
    {
        /// <summary>
        /// Column, index and header definitions; all three are set by the constructor and can be
        /// replaced through their public setters.
        /// </summary>
        public List<stHdrOO4Ocol> PPAGE_col  { get; set; }
        public List<stHdrOO4Oindex> PPAGE_idx { get; set; }
        public stHdrOO4Otbl PPAGE_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor, or whatever was later assigned through
        /// the PPAGE_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGE_tab;
        }

        public PPAGE()
        {
            // Each column sits two positions after the previous one ends, and lMaxLen equals
            // lEndPos minus lBegPos. For example, Comment runs from 29 to 130, so lMaxLen is 101,
            // and Date starts at 132. A resized column shifts every later lBegPos and lEndPos.
            PPAGE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Comment", siType = 1, lPrec = 100, lBegPos = 29, lEndPos = 130, lMaxLen = 101 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "AuditNumber", siType = 2, lPrec = 5, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "OrgFItem", siType = 2, lPrec = 10, lBegPos = 172, lEndPos = 180, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 182, lEndPos = 190, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "PtSigDate", siType = 12, lPrec = 1, lBegPos = 192, lEndPos = 200, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 202, lEndPos = 210, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "PPage", siType = 2, lPrec = 10, lBegPos = 212, lEndPos = 220, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 222, lEndPos = 230, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "PtSigDateTime", siType = 12, lPrec = 1, lBegPos = 232, lEndPos = 240, lMaxLen = 8 },
            };

            // Each siColIdxId entry is a column's siColId, not a list position, and siFldsInKey
            // matches the array length.
            PPAGE_idx = new List<stHdrOO4Oindex>();
            // Keys on OrgFItem (9), FormCode (2), Patient (1) and PForm (12), in that order.
            PPAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PPAGE", siIdxId = 1, szName = "PPAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 9, 2, 1, 12 } });
            PPAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PPAGE", siIdxId = 2, szName = "PPAGE_CODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 2, 3, 1 } });
            PPAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PPAGE", siIdxId = 3, szName = "PPAGE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PPAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PPAGE", siIdxId = 4, szName = "PPAGE_PPAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 13 } });
            // The only unique index: each row needs a distinct combination of FormCode, Patient,
            // PForm, FItem and AuditNumber. PPAGE_STATUSKEY below shares its first four columns
            // and ends in Status instead.
            PPAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PPAGE", siIdxId = 5, szName = "PPAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 1, 12, 3, 8 } });
            PPAGE_idx.Add(new stHdrOO4Oindex() { szTableName = "PPAGE", siIdxId = 6, szName = "PPAGE_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 1, 12, 3, 7 } });

            // siNumCol and siNumIdx equal the list counts. lRecSize 242 is the last column's end
            // (240) plus 2. siPrimaryIdx 4 is the zero-based position of PPAGE_PRIMARY (siIdxId 5)
            // in PPAGE_idx, so reordering or adding indexes means updating it.
            PPAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PPAGE",
                siNumCol = 15,
                lRecSize = 242,
                lBufSize = 314,
                pColumn = PPAGE_col,
                siNumIdx = 6,
                siPrimaryIdx = 4,
                pIndex = PPAGE_idx
            };
        }

    }
}
