/*
 * Holds the fixed ALTPHONE table description: seven columns mixing eight-position numeric entries
 * with text entries of several widths, one primary index on AltPhone, and a table entry that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALTPHONE
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ALTPHONE_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ALTPHONE_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ALTPHONE_tab { get; set; }

        /// <summary>
        /// Returns the table entry built by the constructor; its pColumn and pIndex refer to the
        /// two lists also exposed as properties.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALTPHONE_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// For text columns (siType 1), lMaxLen is lPrec plus one and lEndPos is lBegPos plus
        /// lMaxLen, with two positions before the next column. For example, Description runs 20 to
        /// 51 (30+1 = 31), so Reference starts at 53. Reference (type 96) follows the same
        /// precision-plus-one rule, and lRecSize 89 is Ext's end, 87, plus two.
        /// </summary>
        public ALTPHONE()        {

            // Table Column definitions
            ALTPHONE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "AltPhone", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Reference", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Area", siType = 1, lPrec = 4, lBegPos = 62, lEndPos = 67, lMaxLen = 5 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Telephone", siType = 1, lPrec = 8, lBegPos = 69, lEndPos = 78, lMaxLen = 9 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7 }
            };

            // Table Index definitions
            ALTPHONE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // This is the sole index, so siPrimaryIdx is 0 and siNumIdx is 1; its key is column id
            // 1 with lKeyLen 10.
            ALTPHONE_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALTPHONE", siIdxId = 1, szName = "ALTPHONE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });


            // Table definitions
            ALTPHONE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ALTPHONE",
                siNumCol = 7,
                lRecSize = 89,
                lBufSize = 106,
                pColumn = ALTPHONE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ALTPHONE_idx
            };
        }
        #endregion
    }
}
