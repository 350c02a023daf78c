/*
 * Builds a fixed in-memory definition of the LISTITEM table: six columns, one unique primary index
 * over three of them, and a table descriptor that refers to both lists. The constructor sets
 * everything in that order, since the table descriptor reads the two list properties, and
 * GetTableDefn returns the result.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck704 {

    using System;
    using System.Collections.Generic;
    using dbCheckShared;


    public class LISTITEM {

        #region Columns

        public List<dbCheckShared.stHdrOO4Ocol> LISTITEM_col { get; set; }


        #endregion

        #region Indexes

        public List<dbCheckShared.stHdrOO4Oindex> LISTITEM_idx { get; set; }


        #endregion

        public dbCheckShared.stHdrOO4Otbl LISTITEM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return LISTITEM_tab;
        }

        public LISTITEM() {
            // ListCode, Description and RefCode have lMaxLen one more than lPrec (6 to 7, 50 to 51
            // and 10 to 11), while Order, Type and ASAScore are 8 wide. Each column begins 2
            // positions after the previous lEndPos; for example ASAScore ends at 90 and RefCode
            // begins at 92.
            LISTITEM_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "ListCode",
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
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "ASAScore",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8          
                },

                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 6,
                    szName = "RefCode",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 103,
                    lMaxLen = 11          
                }
            };

            List<dbCheckShared.stHdrOO4Oindex> LISTITEM_idx0 = new List<dbCheckShared.stHdrOO4Oindex>();
            // A three-part key whose siColIdxId, {1, 4, 2}, is not in column order: it names
            // ListCode, then Type, then Description. siFldsInKey 3 must stay equal to the array's
            // length, and the key length is the literal 72.
            LISTITEM_idx0.Add(new dbCheckShared.stHdrOO4Oindex() {
                        szTableName = "LISTITEM",
                        siIdxId = 1,
                        szName = "LISTITEM_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 3,
                    lKeyLen = 72,
                    siColIdxId = new short[] {1, 4, 2}
                    });

            LISTITEM_idx = LISTITEM_idx0;

            // lRecSize 105 is RefCode's lEndPos, 103, plus 2. siNumCol 6 and siNumIdx 1 match the
            // two lists and are kept in step by hand.
            LISTITEM_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "LISTITEM",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 130,
                pColumn = LISTITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LISTITEM_idx        
            };
        }
    }
}
