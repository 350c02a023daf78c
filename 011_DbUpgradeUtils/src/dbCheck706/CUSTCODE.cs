/*
 * Provides the fixed layout of the CUSTCODE table: five columns, a unique primary index on Type
 * plus Code, and a table record bundling both lists with record and buffer sizes. The constructor
 * must build the lists before the table record that stores them, and GetTableDefn returns that
 * record to callers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CUSTCODE
    {
        private List<stHdrOO4Ocol> _CUSTCODE_col;

        public List<stHdrOO4Ocol> CUSTCODE_col
        {
            get { return _CUSTCODE_col; }
            set { _CUSTCODE_col = value; }
        }

        private List<stHdrOO4Oindex> _CUSTCODE_idx;

        public List<stHdrOO4Oindex> CUSTCODE_idx
        {
            get { return _CUSTCODE_idx; }
            set { _CUSTCODE_idx = value; }
        }

        private stHdrOO4Otbl _CUSTCODE_tab;

        public stHdrOO4Otbl CUSTCODE_tab
        {
            get { return _CUSTCODE_tab; }
            set { _CUSTCODE_tab = value; }
        }

        /// <summary>
        /// Returns the current CUSTCODE_tab; callers get the record from the constructor unless the
        /// property was reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            // siType 96 columns here take lPrec + 1 bytes (Code 6 → 7, Description 30 → 31) and
            // siType 2 columns take 8. Offsets chain by lMaxLen + 2, so Code ends at 10 + 7 = 17
            // and Description starts at 19.
            CUSTCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                }
            };

            // lKeyLen 19 is not a multiple of 10 because Code is 7 long: (8 + 2) + (7 + 2).
            CUSTCODE_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CUSTCODE",
                    siIdxId = 1,
                    szName = "CUSTCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[]{1, 2}
                }
            };

            // lRecSize 72 is Inactive's end 70 plus 2; lBufSize 90 is separate. siNumCol 5 must
            // match the column list, and siPrimaryIdx 0 names the only index.
            CUSTCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx
            };
        }
    }
}
