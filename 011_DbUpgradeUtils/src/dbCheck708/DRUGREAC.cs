/*
 * Builds the expected layout of the DRUGREAC table: nine column records, four index records and a
 * table record that refers to both lists, all as literals in the constructor. The indexes are
 * added in name order, with siIdxId numbering following that order. GetTableDefn returns the
 * finished table record.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class DRUGREAC
    {

        // the actual columns from the TDF (table definition file)
        public List<stHdrOO4Ocol> DRUGREAC_col { get; set; }
        // the actual indexes from the TDF (table definition file)
        public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
        // the table details
        public stHdrOO4Otbl DRUGREAC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGREAC_tab;
        }


        /// <summary>
        /// Widths come from lMaxLen: siType 96 columns take lPrec + 1 (ReactAlert 7 gives 8,
        /// running 46 to 54), while siType 2 columns are 8 whether lPrec is 5 or 10. Description
        /// spans 66 + 4001 = 4067. lRecSize 4089 is MedAlert's end 4087 plus 2.
        /// </summary>
        public DRUGREAC()
        {
            // the columns expected for the table DRUGREAC
            DRUGREAC_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "DrugReac", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 3, szName = "ReactType", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "ReactDrug", siType = 96, lPrec = 10, lBegPos = 33, lEndPos = 44, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 5, szName = "ReactAlert", siType = 96, lPrec = 7, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 },
            new stHdrOO4Ocol() { siColId = 8, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4069, lEndPos = 4077, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 4079, lEndPos = 4087, lMaxLen = 8 } };

            // the indexes expected for the table DRUGREAC
            List<stHdrOO4Oindex> DRUGREAC_tmp_idx = new List<stHdrOO4Oindex>();
            DRUGREAC_idx = DRUGREAC_tmp_idx;

            // This is a non-unique key on Drug: its lMaxLen 11 plus 2 gives lKeyLen 13. REACTDRUG
            // below keys ReactDrug, which has the same width and therefore the same key length.
            DRUGREAC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGREAC", siIdxId = 1, szName = "DRUGREAC_DRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13,
                siColIdxId = new short[] { 2 }
            });

            // DrugReac's lMaxLen 8 plus 2 gives lKeyLen 10. siPrimaryIdx = 1 in the table record
            // matches this entry's zero-based list position, not its siIdxId of 2, so reordering
            // the Add calls would need that value changed.
            DRUGREAC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGREAC", siIdxId = 2, szName = "DRUGREAC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // ReactAlert's lMaxLen 8 plus 2 gives lKeyLen 10, the same as the primary key on
            // DrugReac.
            DRUGREAC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGREAC", siIdxId = 3, szName = "DRUGREAC_REACTALERT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });

            DRUGREAC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DRUGREAC", siIdxId = 4, szName = "DRUGREAC_REACTDRUG", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13,
                siColIdxId = new short[] { 4 }
            });

            // the DRUGREAC table itself, with reference to the columns and indexes 
            DRUGREAC_tab = new stHdrOO4Otbl()
            {
                szTableName = "DRUGREAC",
                siNumCol = 9,
                lRecSize = 4089,
                lBufSize = 4114,
                pColumn = DRUGREAC_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = DRUGREAC_idx
            };

        }
    }
}
