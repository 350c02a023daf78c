/*
 * Holds the layout of a table named CAREASON as literal data: five column entries, one unique
 * primary index on the first column, and a table header over both lists, built in the constructor
 * and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREASON
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CAREASON_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CAREASON_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CAREASON_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREASON_tab;
        }

        public CAREASON()
        {
            // Description is siType 1 with lPrec 200, so it takes 201 bytes, from 9 to 210, and
            // Type starts two bytes later at 212. The other columns take 7 or 8 bytes.
            CAREASON_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CAReason", siType = 96, lPrec =   6, lBegPos =   0, lEndPos =   7, lMaxLen =   7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType =  1, lPrec = 200, lBegPos =   9, lEndPos = 210, lMaxLen = 201 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType =  2, lPrec =   5, lBegPos = 212, lEndPos = 220, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "GroupCode", siType = 96, lPrec =   6, lBegPos = 222, lEndPos = 229, lMaxLen =   7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType =  2, lPrec =   5, lBegPos = 231, lEndPos = 239, lMaxLen =   8 },
            };

            CAREASON_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // lKeyLen 9 is CAReason's lMaxLen of 7 plus the two-byte gap.
                    szTableName = "CAREASON", siIdxId = 1, szName = "CAREASON_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new[] { (short)1 }
                },
            };

            // lRecSize 241 is Inactive's lEndPos, 239, plus two. siNumCol and siNumIdx have to
            // match the list lengths whenever entries are added.
            CAREASON_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CAREASON", siNumCol = 5, lRecSize = 241, lBufSize = 250, pColumn = CAREASON_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREASON_idx };
        }
    }
}
