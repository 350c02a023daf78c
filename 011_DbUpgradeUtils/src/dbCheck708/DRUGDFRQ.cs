using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected definition of DRUGDFRQ. It has one index, the primary key, at position 0.
    /// </summary>
    public class DRUGDFRQ
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUGDFRQ_tab { get; set; }

        /// <summary>
        /// Returns the definition built in the constructor, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGDFRQ_tab;
        }


        /// <summary>
        /// The record size 61 is the last lEndPos, 59, plus 2. Each column starts one byte after
        /// the previous one ends.
        /// </summary>
        public DRUGDFRQ()
        {
            // the columns expected for the table DRUGDFRQ
            DRUGDFRQ_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
            new stHdrOO4Ocol() { siColId = 3, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 51, lEndPos = 59, lMaxLen = 8 } };

            // the indexes expected for the table DRUGDFRQ
            List<stHdrOO4Oindex> DRUGDFRQ_tmp_idx = new List<stHdrOO4Oindex>();
            DRUGDFRQ_idx = DRUGDFRQ_tmp_idx;

            // This key covers three columns. Each adds its lMaxLen plus 2: Drug gives 13, Dose
            // gives 28 and DrugFrq gives 10, for 51. siFldsInKey has to equal the length of
            // siColIdxId.
            DRUGDFRQ_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGDFRQ", siIdxId = 1, szName = "DRUGDFRQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 51,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // the DRUGDFRQ table itself, with reference to the columns and indexes 
            DRUGDFRQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGDFRQ",
                siNumCol = 4,
                lRecSize = 61,
                lBufSize = 74,
                pColumn = DRUGDFRQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGDFRQ_idx
            };

        }
    }
}
