using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected definition of DRUGACC. The only index is the primary key, so siPrimaryIdx is 0.
    /// </summary>
    public class DRUGACC
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUGACC_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUGACC_tab { get; set; }

        /// <summary>
        /// Returns the definition built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGACC_tab;
        }


        /// <summary>
        /// Columns follow the same layout rule: the next column begins one byte after lEndPos, and
        /// the record size 43 is the last lEndPos, 41, plus 2.
        /// </summary>
        public DRUGACC()
        {
            // the columns expected for the table DRUGACC
            DRUGACC_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 } };

            // the indexes expected for the table DRUGACC
            List<stHdrOO4Oindex> DRUGACC_tmp_idx = new List<stHdrOO4Oindex>();
            DRUGACC_idx = DRUGACC_tmp_idx;

            // This is a two-column key. Each column adds its lMaxLen plus 2, so Drug gives 13 and
            // SLevel gives 10, for 23. Changing either column's length means changing lKeyLen as
            // well.
            DRUGACC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGACC", siIdxId = 1, szName = "DRUGACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23,
                siColIdxId = new short[] { 1, 2 }
            });

            // the DRUGACC table itself, with reference to the columns and indexes 
            DRUGACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGACC",
                siNumCol = 4,
                lRecSize = 43,
                lBufSize = 58,
                pColumn = DRUGACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGACC_idx
            };

        }
    }
}
