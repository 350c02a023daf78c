/*
 * Defines the LETTERS table in memory: five columns, three index descriptors and a table
 * descriptor, all set from literals in the constructor and exposed through GetTableDefn. The first
 * index is the unique primary key on the first column and the second covers the type column. The
 * third lists no key columns at all, so code that reads pIndex must handle an entry with an empty
 * key.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
    using dbCheckShared;


    public class LETTERS {

        #region Columns

        public List<dbCheckShared.stHdrOO4Ocol> LETTERS_col { get; set; }


        #endregion

        #region Indexes

        public List<dbCheckShared.stHdrOO4Oindex> LETTERS_idx { get; set; }


        #endregion

        public dbCheckShared.stHdrOO4Otbl LETTERS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return LETTERS_tab;
        }

        public LETTERS() {
            // LETTERS_DATA, siType 113, breaks the width pattern: it has lPrec 1 but lMaxLen 484
            // and spans 83 to 567, unlike the lPrec-plus-one width of the siType 96
            // LETTERS_Description (50 to 51). All columns still keep the 2-position gap between
            // one lEndPos and the next lBegPos.
            LETTERS_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "LETTERS_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "LETTERS_Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "LETTERS_Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 20,
                    lEndPos = 71,
                    lMaxLen = 51          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "LETTERS_Flags",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "LETTERS_DATA",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 83,
                    lEndPos = 567,
                    lMaxLen = 484          
                }
            };

            List<dbCheckShared.stHdrOO4Oindex> LETTERS_idx0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary and unique, keyed on LETTERS_AutoDec (siColId 1), with lKeyLen 10 equal to
            // that column's lPrec.
            LETTERS_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LETTERS",
                        siIdxId = 1,
                        szName = "LETTERS_PrimaryIndex",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                    });

            // Second index, on LETTERS_Type (siColId 2), marked neither primary nor unique. It has
            // the same single-column, lKeyLen 10 shape as the primary index.
            LETTERS_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LETTERS",
                        siIdxId = 2,
                        szName = "LETTERS_Type",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2}
                    });

            // This entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, yet siUnique
            // is 1. A loop over its siColIdxId runs zero times.
            LETTERS_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LETTERS",
                        siIdxId = 3,
                        szName = "SYS_IL0000035252C00005$$",
                        siPrimary = 0,
                        siUnique = 1,
                        siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] {}
                    });

            LETTERS_idx = LETTERS_idx0;

            // siNumIdx 3 matches the three entries added above, and siPrimaryIdx 0 is the position
            // of the primary one. lRecSize 569 is LETTERS_DATA's lEndPos, 567, plus 2.
            LETTERS_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "LETTERS",
                siNumCol = 5,
                lRecSize = 569,
                lBufSize = 590,
                pColumn = LETTERS_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LETTERS_idx        
            };
        }
    }
}
