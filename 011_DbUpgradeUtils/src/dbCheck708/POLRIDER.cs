/*
 * Builds the definition of the POLRIDER record: nine column entries, two index entries and a
 * header holding both lists. The constructor fills the lists before the header so the header
 * captures real references, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // for stHdrOO4Ocol, stHdrOO4Oindex, stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Column, index and header properties all have unchecked public setters, as in the other
    /// definition classes.
    /// </summary>
    public class POLRIDER
    {
        private List<stHdrOO4Ocol> m_POLRIDER_col;
        public List<stHdrOO4Ocol> POLRIDER_col
        {
            get { return m_POLRIDER_col; }
            set { m_POLRIDER_col = value; }
        }

        private List<stHdrOO4Oindex> m_POLRIDER_idx;
        public List<stHdrOO4Oindex> POLRIDER_idx
        {
            get { return m_POLRIDER_idx; }
            set { m_POLRIDER_idx = value; }
        }

        private stHdrOO4Otbl m_POLRIDER_tab;
        public stHdrOO4Otbl POLRIDER_tab
        {
            get { return m_POLRIDER_tab; }
            set { m_POLRIDER_tab = value; }
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRIDER_tab;
        }

        public POLRIDER()
        {

            // Spans follow the same rule as the other tables: lEndPos is lBegPos plus lMaxLen,
            // with a two-byte step to the next column. Description (siType 1) spans 20 to 51 with
            // length 31, and every other column is 8 bytes.
            POLRIDER_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol
                    {
                        siColId = 1,
                        szName = "PolRider",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "PolIns",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "Description",
                        siType = 1,
                        lPrec = 30,
                        lBegPos = 20,
                        lEndPos = 51,
                        lMaxLen = 31
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "RiderChildCoverage",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 53,
                        lEndPos = 61,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "RiderAdultCoverage",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 63,
                        lEndPos = 71,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 6,
                        szName = "RiderAge",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 7,
                        szName = "RiderAgeStud",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 8,
                        szName = "RiderYoungAdultCoverage",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 9,
                        szName = "RiderAgeYoungAdult",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8
                    }
                };
            // Both index entries key a single column, named by its siColId.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Non-unique key on column 2 (PolIns); lKeyLen 10 matches that column's lPrec.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLRIDER", siIdxId = 1, szName = "POLRIDER_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // Primary unique key on column 1 (PolRider), second in the list, so it is at
            // zero-based position 1, matching siPrimaryIdx.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLRIDER", siIdxId = 2, szName = "POLRIDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            POLRIDER_idx = idx;
            // lRecSize 113 is the last lEndPos (111) plus 2; lBufSize 154 is a separate literal,
            // and siNumCol 9 and siNumIdx 2 are not taken from the list counts.
            POLRIDER_tab = new stHdrOO4Otbl
                {
                    szTableName = "POLRIDER",
                    siNumCol = 9,
                    lRecSize = 113,
                    lBufSize = 154,
                    pColumn = POLRIDER_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = POLRIDER_idx
                };
        }
    }
}
