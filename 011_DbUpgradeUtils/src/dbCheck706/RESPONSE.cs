/*
 * Describes one table's layout as plain data: its columns, its single index and a table record
 * that ties them together, all filled in by the constructor and returned by GetTableDefn. The
 * constructor builds the column and index lists before the table record, because the record's
 * initializer reads them.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using dbCheckShared;
    using System.Collections.Generic;

    public class RESPONSE
        {
        public List<stHdrOO4Ocol> RESPONSE_col { get; set; }

        public List<stHdrOO4Oindex> RESPONSE_idx { get; set; }

        public stHdrOO4Otbl RESPONSE_tab { get; set; }


        /// <summary>
        /// Returns whatever RESPONSE_tab holds now; the setter is public, so a caller may have
        /// replaced the record built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return RESPONSE_tab;
            }

        public RESPONSE()
            {
            RESPONSE_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    // Each column ends at lBegPos + lMaxLen, and the next starts two past that
                    // end: Response runs 10 + 31 = 41, Inactive starts at 43, and lRecSize 53 is
                    // Inactive's end 51 + 2.
                    siColId = 1,
                    szName = "RespList",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "Response",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                    }
                };

            RESPONSE_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex
                    {
                    // lKeyLen 43 is each key column's lMaxLen plus two, (8 + 2) + (31 + 2), which
                    // also equals Inactive's lBegPos.
                    szTableName = "RESPONSE",
                    siIdxId = 1,
                    szName = "RESPONSE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 43,
                    siColIdxId = new short[]{1,2}
                    }
                };

            RESPONSE_tab = new stHdrOO4Otbl
                {
                szTableName = "RESPONSE",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = RESPONSE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RESPONSE_idx
                };
            }
        }

    }
