/*
 * Describes the ALTPHONE table: seven columns that mix 8-byte numeric fields with text fields, one
 * unique primary index on AltPhone, and a header that GetTableDefn returns.
 */
using System.Web;
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ALTPHONE
    {
        public List<stHdrOO4Ocol> ALTPHONE_col { get; set; }
        public List<stHdrOO4Oindex> ALTPHONE_idx { get; set; }
        public stHdrOO4Otbl ALTPHONE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALTPHONE_tab;
        }

        public ALTPHONE()
        {
            // The siType 1 and 96 columns have lMaxLen one more than lPrec, so Description with
            // lPrec 30 takes 31 bytes from 20 to 51. The two-byte gap still follows each column,
            // so Reference starts at 53, and Ext ending at 87 plus 2 gives lRecSize 89.
            ALTPHONE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "AltPhone",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2,szName = "Id",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3,szName = "Description",siType = 1,lPrec = 30,lBegPos = 20,lEndPos = 51,lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 4,szName = "Reference",siType = 96,lPrec = 6,lBegPos = 53,lEndPos = 60,lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 5,szName = "Area",siType = 1,lPrec = 4,lBegPos = 62,lEndPos = 67,lMaxLen = 5},
                new stHdrOO4Ocol {siColId = 6,szName = "Telephone",siType = 1,lPrec = 8,lBegPos = 69,lEndPos = 78,lMaxLen = 9},
                new stHdrOO4Ocol {siColId = 7,szName = "Ext",siType = 1,lPrec = 6,lBegPos = 80,lEndPos = 87,lMaxLen = 7},
            };

            var tmpidx = new List<stHdrOO4Oindex>();

            // With a single index, the primary entry sits at list position 0, which is the value
            // siPrimaryIdx holds.
            tmpidx.Add(new stHdrOO4Oindex {szTableName = "ALTPHONE",siIdxId = 1,szName = "ALTPHONE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }});
        ALTPHONE_idx = tmpidx;

            ALTPHONE_tab = new stHdrOO4Otbl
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
    }
}
