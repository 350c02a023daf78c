/*
 * Builds, in its constructor, a fixed description of the LOCATION table: thirteen columns with
 * type codes, lengths and begin and end positions, a unique primary index on the Location column
 * alone, and a table record with size figures and both lists. GetTableDefn returns that record,
 * which is built last because its initializer reads the column and index properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class LOCATION {
        public System.Collections.Generic.List<stHdrOO4Ocol> LOCATION_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> LOCATION_idx { get; set; }
        public stHdrOO4Otbl LOCATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LOCATION_tab;
        }

        /// <summary>
        /// Columns of type code 96 take lMaxLen as lPrec plus 1; for example, Description has lPrec
        /// 30 and lMaxLen 31. Every type code 2 column here takes 8, whether lPrec is 5 or 10. Each
        /// column begins two past the prior lEndPos: DispCode ends at 59, so AutoLock starts at 61.
        /// The seven day columns repeat the same 8-wide shape, 10 apart.
        /// </summary>
        public  LOCATION() {
            /*
               This method will write the LOCATION_col array
            */
            LOCATION_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "Location", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol(){siColId = 3, szName = "ChartsTo", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 5, szName = "AutoLock", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 121, lEndPos = 129, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 141, lEndPos = 149, lMaxLen = 8}
            };

            /*
               This method will write the LOCATION_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the Location column's lMaxLen 7 plus 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "LOCATION",
                siIdxId = 1,
                szName = "LOCATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] {1},
            });

            // siNumIdx 1 and siPrimaryIdx 0 in the table record must match this list. The 0 is the
            // list position of the one entry with siPrimary 1, whereas siIdxId counts from 1.
            LOCATION_idx = temp_idx;

            /*
                This method will write the LOCATION_tab object 
            */
            LOCATION_tab = new stHdrOO4Otbl()
            {
                szTableName = "LOCATION",
                siNumCol = 13,
                lRecSize = 151,
                lBufSize = 210,
                pColumn = LOCATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LOCATION_idx,
            };
        }

    }
}
