/*
 * Builds the LABELTMP table description: two columns and a table record with no indexes, so only
 * the column list has to exist before the record is built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class LABELTMP
    {  
            public List<stHdrOO4Ocol> LABELTMP_col { get; set; }

            /// <summary>
            /// The constructor never assigns this, so it stays null. The table record likewise gets
            /// pIndex null and siNumIdx 0 rather than an empty list.
            /// </summary>
            public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }

            public stHdrOO4Otbl LABELTMP_tab { get; set; }

            public stHdrOO4Otbl GetTableDefn()
            {
                return LABELTMP_tab;
            }
        public LABELTMP()
        {
            LABELTMP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        {
            siColId = 1,
            szName = "Batch",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 2,
            szName = "BarCode",
            siType = 1,
            lPrec = 30,
            lBegPos = 10,
            lEndPos = 41,
            lMaxLen = 31
        }
            };

            // Table definition
            LABELTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELTMP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
