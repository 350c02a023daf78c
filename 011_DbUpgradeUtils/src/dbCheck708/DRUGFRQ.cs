using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected definition of DRUGFRQ. Its key is the DrugFrq column, which other tables also
    /// carry.
    /// </summary>
    public class DRUGFRQ
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUGFRQ_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUGFRQ_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUGFRQ_tab { get; set; }

        /// <summary>
        /// Returns the definition built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQ_tab;
        }


        /// <summary>
        /// DrugFrq has lMaxLen 8 and ends at 8, so Description starts at 10. The record size 273 is
        /// the last lEndPos, 271, plus 2.
        /// </summary>
        public DRUGFRQ()
        {
            // the columns expected for the table DRUGFRQ
            DRUGFRQ_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 250, lBegPos = 10, lEndPos = 261, lMaxLen = 251 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8 } };

            // the indexes expected for the table DRUGFRQ
            List<stHdrOO4Oindex> DRUGFRQ_tmp_idx = new List<stHdrOO4Oindex>();
            DRUGFRQ_idx = DRUGFRQ_tmp_idx;

            // The key length 10 is DrugFrq's lMaxLen of 8 plus 2.
            DRUGFRQ_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGFRQ", siIdxId = 1, szName = "DRUGFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // the DRUGFRQ table itself, with reference to the columns and indexes 
            DRUGFRQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGFRQ",
                siNumCol = 3,
                lRecSize = 273,
                lBufSize = 282,
                pColumn = DRUGFRQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGFRQ_idx
            };

        }
    }
}
