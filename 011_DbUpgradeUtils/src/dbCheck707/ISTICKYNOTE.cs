/*
 * Holds the fixed layout of the ISTICKYNOTE table as data: five integer columns, a primary-key
 * index on the first, and a header over both lists that GetTableDefn returns. The constructor
 * fills the column and index lists before the header, which reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ISTICKYNOTE
    {
        /// <summary>
        /// Five descriptors, matching siNumCol 5 in the header; siColId runs 1 to 5 in list order,
        /// and the index refers to columns by that id.
        /// </summary>
        public List<stHdrOO4Ocol>
            ISTICKYNOTE_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex>
            ISTICKYNOTE_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl
            ISTICKYNOTE_tab
        {
            get;
            set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }

        public ISTICKYNOTE()
        {
            ISTICKYNOTE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // All five are siType 2 with lMaxLen 8, whether lPrec is 10 or 5 (Type). Each
                    // slot is therefore 8 bytes plus a 2-byte gap, so column n begins at 10 × (n −
                    // 1), giving SecondaryId 40 to 48.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "AP_NOTE_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "SecondaryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8}
            };
            ISTICKYNOTE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {
                    // siColIdxId {1} names Auto; lKeyLen 10 is its 8 bytes plus 2.
                    szTableName = "ISTICKYNOTE",
                    siIdxId = 1,
                    szName = "ISTICKYNOTE_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };
            // lRecSize 50 is SecondaryId's lEndPos 48 plus 2, while lBufSize 74 is set on its own
            // and is not derived from the columns in this code.
            ISTICKYNOTE_tab = new stHdrOO4Otbl()
            {
                szTableName = "ISTICKYNOTE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = ISTICKYNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx
            };
        }
    }
}
