/*
 * Builds the expected layout of the DRUGDOSE table as six column records, two index records and a
 * table record that refers to both lists, all from literals in the constructor. GetTableDefn
 * returns that table record.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class DRUGDOSE
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUGDOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGDOSE_tab;
        }


        /// <summary>
        /// Offsets chain as lBegPos + lMaxLen = lEndPos, with the next column 2 later: Dose runs 13
        /// + 26 = 39, and Note starts at 41. The table's lRecSize 175 is Default's lEndPos 173 plus
        /// 2.
        /// </summary>
        public DRUGDOSE()
        {
            // the columns expected for the table DRUGDOSE
            DRUGDOSE_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Note", siType = 1, lPrec = 100, lBegPos = 41, lEndPos = 142, lMaxLen = 101 },
            new stHdrOO4Ocol() { siColId = 4, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 144, lEndPos = 153, lMaxLen = 9 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 } };

            // the indexes expected for the table DRUGDOSE
            List<stHdrOO4Oindex> DRUGDOSE_tmp_idx = new List<stHdrOO4Oindex>();
            DRUGDOSE_idx = DRUGDOSE_tmp_idx;

            // For a two-column key, lKeyLen sums each key column's lMaxLen plus 2: (11 + 2) + (26
            // + 2) = 41. siPrimaryIdx = 0 in the table record refers to this first list entry.
            DRUGDOSE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGDOSE", siIdxId = 1, szName = "DRUGDOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 41,
                siColIdxId = new short[] { 1, 2 }
            });

            // RxNorm's lMaxLen 9 plus 2 gives lKeyLen 11; siUnique is 0 here, so this key is not
            // declared unique, unlike the primary entry.
            DRUGDOSE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGDOSE", siIdxId = 2, szName = "DRUGDOSE_RXNORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11,
                siColIdxId = new short[] { 4 }
            });

            // the DRUGDOSE table itself, with reference to the columns and indexes 
            DRUGDOSE_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGDOSE",
                siNumCol = 6,
                lRecSize = 175,
                lBufSize = 186,
                pColumn = DRUGDOSE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = DRUGDOSE_idx
            };

        }
    }
}
