/*
 * Builds the fixed column, index and table descriptors for BOOKPROV: two 8-byte type 2 columns
 * around an 11-byte type 96 column, plus one unique two-column primary index.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class BOOKPROV
    {
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        public BOOKPROV()
        {
            this.BOOKPROV_col = new List<stHdrOO4Ocol>
    {
        new stHdrOO4Ocol
        {
            // Provider's lPrec 10 gives lMaxLen 11, so it spans 10 to 21 and pushes Order to 23.
            // lRecSize is then 31 + 2 = 33.
            siColId = 1,
            szName = "BookDetail",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 2,
            szName = "Provider",
            siType = 96,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 21,
            lMaxLen = 11
        },
        new stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Order",
            siType = 2,
            lPrec = 5,
            lBegPos = 23,
            lEndPos = 31,
            lMaxLen = 8
        }
    };
            this.BOOKPROV_idx = new List<stHdrOO4Oindex>
    {
        new stHdrOO4Oindex
        {
            // lKeyLen 23 is (8 + 2) for BookDetail plus (11 + 2) for Provider. siPrimaryIdx 0 in
            // the table points at this sole entry.
            szTableName = "BOOKPROV",
            siIdxId = 1,
            szName = "BOOKPROV_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 23,
            siColIdxId = new short[] { 1, 2 }
            
        }
    };
            this.BOOKPROV_tab = new stHdrOO4Otbl
            {
                szTableName = "BOOKPROV",
                siNumCol = 3,
                lRecSize = 33,
                lBufSize = 42,
                pColumn = this.BOOKPROV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.BOOKPROV_idx
            };
        }
    }
}
