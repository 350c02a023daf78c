/*
 * Builds an in-memory schema description of the PTSUMM table: nine columns at fixed byte offsets
 * in a record, two indexes keyed on those columns, and a table header that ties them together. The
 * constructor fills the column list first, then the index list, then the header. The header's
 * pColumn and pIndex point at those same two List instances, so later edits to PTSUMM_col or
 * PTSUMM_idx show through the header. GetTableDefn returns that header as stored.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSUMM
    {
        // Define a variable to hold your structure
        public List<stHdrOO4Ocol> PTSUMM_col
        {
            // Column entries in ascending siColId order. The header's siNumCol (9) is a separate
            // literal, and nothing here recomputes it from this list.
            get;
            set;
        }

        // Define a variable to hold your structure
        public List<stHdrOO4Oindex> PTSUMM_idx
        {
            // siColIdxId values in each index entry name siColId numbers from PTSUMM_col, which
            // start at 1; they are not list positions.
            get;
            set;
        }

        // Define a variable to hold your structure
        public stHdrOO4Otbl PTSUMM_tab
        {
            // Because the setter is public, a caller can swap in another header, and GetTableDefn
            // will then return that one instead.
            get;
            set;
        }

        // Method to return the structure
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever PTSUMM_tab holds at call time; the column and index lists inside it
            // are the same List objects as PTSUMM_col and PTSUMM_idx.
            return PTSUMM_tab;
        }

        // Constructor to initialize the structure
        public PTSUMM()
        {
            // Initialize stHdrOO4Ocol
            PTSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow one pattern: lEndPos = lBegPos + lMaxLen, and the next column
                    // starts two bytes after lEndPos. Integers take 8 bytes whatever lPrec is;
                    // character and string columns take lPrec + 1. For example, SummCode (lPrec 6)
                    // gets 7 bytes, from 10 to 17, so Value1 starts at 19, and OverrideNote (lPrec
                    // 4000) spans 161 to 4162.
                    siColId = 1,
                    szName = "Patient",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SummCode",
                    siType = (short)FieldType.T_CHARACTER,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value1",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Value2",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 52,
                    lEndPos = 83,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Value1Override",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 95,
                    lEndPos = 126,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Value2Override",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 30,
                    lBegPos = 128,
                    lEndPos = 159,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "OverrideNote",
                    siType = (short)FieldType.T_STRING,
                    lPrec = 4000,
                    lBegPos = 161,
                    lEndPos = 4162,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "OverrideAudit",
                    siType = (short)FieldType.T_INTEGER,
                    lPrec = 10,
                    lBegPos = 4164,
                    lEndPos = 4172,
                    lMaxLen = 8
                },
            };

            // Initialize stHdrOO4Oindex
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Single-column key: lKeyLen 10 is Patient's 8 bytes plus the 2-byte gap that follows
            // each column slot, and siUnique 0 flags it as not unique.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSUMM",
                siIdxId = 1,
                szName = "PTSUMM_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Composite key on Patient, then SummCode. lKeyLen 19 is 10 for Patient plus 9 for
            // SummCode (7 bytes plus 2).
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PTSUMM",
                siIdxId = 2,
                szName = "PTSUMM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });

            // Must precede the header, whose initializer reads PTSUMM_idx and would store null if
            // it were unset. In the header, siPrimaryIdx 1 is PTSUMM_PRIMARY's zero-based list
            // position, not its siIdxId of 2. lRecSize 4174 is OverrideAudit's lEndPos of 4172
            // plus 2.
            PTSUMM_idx = indexList;

            // Initialize stHdrOO4Otbl
            PTSUMM_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMM_idx
            };
        }
    }
}
