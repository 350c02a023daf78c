/*
 * Holds the layout of a table named CARADJ as literal data: five column entries, a single unique
 * primary index whose key spans the first three columns, and a table header wrapping both lists,
 * built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CARADJ
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CARADJ_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CARADJ_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CARADJ_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CARADJ_tab;
        }

        public CARADJ()
        {
            // The siType 96 columns take lPrec + 1 bytes and the siType 2 column takes 8.
            // PayeeIdCode, for example, runs from 18 to 18 + 16 = 34.
            CARADJ_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CAReason", siType = 96, lPrec =  6, lBegPos =  0, lEndPos =  7, lMaxLen =  7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Company", siType = 96, lPrec =  6, lBegPos =  9, lEndPos = 16, lMaxLen =  7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 18, lEndPos = 34, lMaxLen = 16 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "AdjType", siType =  2, lPrec =  5, lBegPos = 36, lEndPos = 44, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AdjCode", siType = 96, lPrec =  6, lBegPos = 46, lEndPos = 53, lMaxLen =  7 },
            };

            CARADJ_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // lKeyLen adds lMaxLen plus two for each key column, in siColIdxId order: (7 +
                    // 2) + (7 + 2) + (16 + 2) = 36.
                    szTableName = "CARADJ", siIdxId = 1, szName = "CARADJ_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 3, lKeyLen = 36, siColIdxId = new[] { (short)1, (short)2, (short)3 }
                },
            };

            // lRecSize 55 is AdjCode's lEndPos, 53, plus two. siPrimaryIdx 0 points at the only
            // index, and siNumCol and siNumIdx match the list lengths.
            CARADJ_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CARADJ", siNumCol = 5, lRecSize = 55, lBufSize = 70, pColumn = CARADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CARADJ_idx };
        }
    }
}
