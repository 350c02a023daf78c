/*
 * Holds a fixed in-memory definition of the LCSTATUS table: three columns, one unique primary
 * index on Code, and a table descriptor tying them together. The constructor builds all of it from
 * literals in that order, and GetTableDefn returns the table descriptor.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
    
    using dbCheckShared;

    
    public class LCSTATUS {

        #region Columns

        public List<dbCheckShared.stHdrOO4Ocol> LCSTATUS_col { get; set; }
        #endregion

        #region Indexes

        public List<dbCheckShared.stHdrOO4Oindex> LCSTATUS_idx { get; set; }
        #endregion

        public dbCheckShared.stHdrOO4Otbl LCSTATUS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return LCSTATUS_tab;
        }

        public LCSTATUS() {
            // Code and Description have lMaxLen one more than lPrec (6 to 7 and 30 to 31), while
            // Inactive keeps the 8-wide siType 2 shape. Each column begins 2 positions after the
            // previous one ends, for example Description ends at 40 and Inactive starts at 42.
            LCSTATUS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7          
                },

                
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8          
                }
            };

            List<dbCheckShared.stHdrOO4Oindex> LCSTATUS_idx0 = new List<dbCheckShared.stHdrOO4Oindex>();
             // The single index is primary and unique and is keyed on siColId 1, Code, with
             // lKeyLen 9.
             LCSTATUS_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LCSTATUS",
                        siIdxId = 1,
                        szName = "LCSTATUS_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1}
                    });


            LCSTATUS_idx = LCSTATUS_idx0;
            // lRecSize 52 is Inactive's lEndPos, 50, plus 2. siNumCol 3 and siNumIdx 1 are
            // literals that match the two list sizes. This statement must follow the assignments
            // above, because it reads both list properties.
            LCSTATUS_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "LCSTATUS",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = LCSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LCSTATUS_idx        
            };
        }
    }
}
