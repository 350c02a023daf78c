/*
 * Describes the layout of the PCVIEW table as in-memory metadata. The constructor fills a
 * three-column list and a one-entry index list, then builds a table descriptor that refers to both
 * lists. GetTableDefn hands that descriptor to callers. Nothing is read from a database, and every
 * value is a literal.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PCVIEW
    {

#region field_definitions_PCVIEW

        public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
        public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }
        /// <summary>
        /// Built last in the constructor because it takes the column and index lists by reference.
        /// Assigning new lists to the two properties afterwards leaves this descriptor pointing at
        /// the old ones.
        /// </summary>
        public stHdrOO4Otbl PCVIEW_tab { get; set; }

#endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVIEW_tab;
        }

        //CTOR
        public PCVIEW()
        {
            //PCVIEW
            this.PCVIEW_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    // Columns sit one after another with a 2-byte gap. PCView spans 0 to 8, so
                    // Type starts at 8+2=10. Description runs from 20 to 51, so lRecSize is
                    // 51+2=53.
                    siColId = 1,
                    szName = "PCView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                }
            };
            this.PCVIEW_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    szTableName = "PCVIEW",
                    siIdxId = 1,
                    szName = "PCVIEW_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            this.PCVIEW_tab = new stHdrOO4Otbl
            {
                szTableName = "PCVIEW",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 62,
                pColumn = PCVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVIEW_idx
            };

        }




    }

}
