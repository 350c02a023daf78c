/*
 * Builds an in-memory description of the WORKSCHD table: 22 column definitions, three index
 * definitions and a header that links them. The constructor fills everything in, so a new instance
 * is ready at once, and GetTableDefn returns the header. The header is assigned last because it
 * reads the column and index properties at that moment, and before those are assigned they are
 * null. Callers can reach the parts through the header or through the three public properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class WORKSCHD
    {
        private List<stHdrOO4Ocol> col;
        private List<stHdrOO4Oindex> idx;
        private stHdrOO4Otbl tab;

        /// <summary>
        /// Returns the object held in WORKSCHD_tab, not a newly built header, so a header assigned
        /// through that property's setter is what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return WORKSCHD_tab;
        }
        /// <summary>
        /// The public setter only replaces the column list; the header built in the constructor is
        /// not rebuilt when this happens.
        /// </summary>
        public List<stHdrOO4Ocol> WORKSCHD_col
        {
            get { return col; }
            set { col = value; }
        }

        public List<stHdrOO4Oindex> WORKSCHD_idx
        {
            get { return idx; }
            set { idx = value; }
        }

        public stHdrOO4Otbl WORKSCHD_tab
        {
            get { return tab; }
            set { tab = value; }
        }

        public WORKSCHD()
        {
            // In these literals each lBegPos is the previous lEndPos plus 2, and lEndPos minus
            // lBegPos equals lMaxLen. For example, Provider runs from 10 to 21 with length 11, so
            // Description begins at 23. Changing one length means shifting every later position
            // and lRecSize.
            WORKSCHD_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol(){siColId = 1,szName="Id",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 2,szName="Provider",siType= 96,lPrec= 10,lBegPos= 10,lEndPos= 21,lMaxLen= 11 },
            new stHdrOO4Ocol(){siColId = 3,szName="Description",siType= 96,lPrec= 30,lBegPos= 23,lEndPos= 54,lMaxLen= 31 },
            new stHdrOO4Ocol(){siColId = 4,szName="StartDate",siType= 12,lPrec= 1,lBegPos= 56,lEndPos= 64,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 5,szName="EndDate",siType= 12,lPrec= 1,lBegPos= 66,lEndPos= 74,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 6,szName="Monday",siType= 2,lPrec= 5,lBegPos= 76,lEndPos= 84,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 7,szName="Tuesday",siType= 2,lPrec= 5,lBegPos= 86,lEndPos= 94,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 8,szName="Wednesday",siType= 2,lPrec= 5,lBegPos= 96,lEndPos= 104,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 9,szName="Thursday",siType= 2,lPrec= 5,lBegPos= 106,lEndPos= 114,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 10,szName="Friday",siType= 2,lPrec= 5,lBegPos= 116,lEndPos= 124,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 11,szName="Saturday",siType= 2,lPrec= 5,lBegPos= 126,lEndPos= 134,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 12,szName="Sunday",siType= 2,lPrec= 5,lBegPos= 136,lEndPos= 144,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 13,szName="Cycle",siType= 2,lPrec= 5,lBegPos= 146,lEndPos= 154,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 14,szName="CycleStart",siType= 12,lPrec= 1,lBegPos= 156,lEndPos= 164,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 15,szName="WorkSchType",siType= 2,lPrec= 5,lBegPos= 166,lEndPos= 174,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 16,szName="ExcWorkSchId",siType= 2,lPrec= 10,lBegPos= 176,lEndPos= 184,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 17,szName="User",siType= 2,lPrec= 10,lBegPos= 186,lEndPos= 194,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 18,szName="Type",siType= 2,lPrec= 5,lBegPos= 196,lEndPos= 204,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 19,szName="Deleted",siType= 2,lPrec= 5,lBegPos= 206,lEndPos= 214,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 20,szName="AuditId",siType= 2,lPrec= 10,lBegPos= 216,lEndPos= 224,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 21,szName="CycleType",siType= 2,lPrec= 5,lBegPos= 226,lEndPos= 234,lMaxLen= 8 },
            new stHdrOO4Ocol(){siColId = 22,szName="CycleFrq",siType= 2,lPrec= 5,lBegPos= 236,lEndPos= 244,lMaxLen= 8 }
            };
            #region INDEX
            // Entry order matters: the header's siPrimaryIdx is the zero-based list position of
            // the entry with siPrimary set, which is position 0 here.
            WORKSCHD_idx = new List<stHdrOO4Oindex>();
            WORKSCHD_idx.Add(new stHdrOO4Oindex() { szTableName = "WORKSCHD", siIdxId = 1, szName = "WORKSCHD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lKeyLen is the key column's lMaxLen plus 2: Provider has lMaxLen 11, which gives 13.
            WORKSCHD_idx.Add(new stHdrOO4Oindex() { szTableName = "WORKSCHD", siIdxId = 2, szName = "WORKSCHD_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
            // siColIdxId lists siColId values in key order: Type (18), User (17), then StartDate
            // (4). Each has lMaxLen 8, so lKeyLen is 3 × (8 + 2) = 30, and siFldsInKey matches the
            // array length.
            WORKSCHD_idx.Add(new stHdrOO4Oindex() { szTableName = "WORKSCHD", siIdxId = 3, szName = "WORKSCHD_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 18, 17, 4 } });
            #endregion
            // siNumCol and siNumIdx repeat the list counts (22 and 3). lRecSize 246 is the last
            // column's lEndPos of 244 plus 2. Adding a column or an index means updating these
            // values by hand.
            WORKSCHD_tab = new stHdrOO4Otbl() { szTableName = "WORKSCHD", siNumCol = 22, lRecSize = 246, lBufSize = 362, pColumn = WORKSCHD_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = WORKSCHD_idx };
        }
    }
}
