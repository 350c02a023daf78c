/*
 * Builds, in its constructor, a fixed description of the LOINC table: six columns with type codes,
 * lengths and begin and end positions, one unique primary index on the first column, and a table
 * record with size figures and both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class LOINC {
        public System.Collections.Generic.List<stHdrOO4Ocol> LOINC_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> LOINC_idx { get; set; }
        public stHdrOO4Otbl LOINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LOINC_tab;
        }

        /// <summary>
        /// The type 12 date column takes lMaxLen 8 with lPrec 1, while the type 96 and type 1
        /// columns take lPrec plus 1; for example, ShortName takes 41. Each start is two past the
        /// previous lEndPos, so LongCommonName spans 100 to 356 and lRecSize is 358.
        /// </summary>
        public  LOINC() {
            /*
               This method will write the LOINC_col array
            */
            LOINC_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Class", siType = 1, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21},
                new stHdrOO4Ocol(){siColId = 3, szName = "LastChangedDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "Status", siType = 1, lPrec = 11, lBegPos = 43, lEndPos = 55, lMaxLen = 12},
                new stHdrOO4Ocol(){siColId = 5, szName = "ShortName", siType = 1, lPrec = 40, lBegPos = 57, lEndPos = 98, lMaxLen = 41},
                new stHdrOO4Ocol(){siColId = 6, szName = "LongCommonName", siType = 1, lPrec = 255, lBegPos = 100, lEndPos = 356, lMaxLen = 256}
            };

            /*
               This method will write the LOINC_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the LOINC column's lMaxLen 8 plus 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "LOINC",
                siIdxId = 1,
                szName = "LOINC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1},
            });

            // The table record below reads this property, so it must be set before that record is
            // built; otherwise pIndex would receive null.
            LOINC_idx = temp_idx;

            /*
                This method will write the LOINC_tab object 
            */
            LOINC_tab = new stHdrOO4Otbl()
            {
                szTableName = "LOINC",
                siNumCol = 6,
                lRecSize = 358,
                lBufSize = 370,
                pColumn = LOINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LOINC_idx,
            };
        }

    }
}
