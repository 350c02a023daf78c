/*
 * Describes the INDEVENT table as two eight-byte columns, both in its only index, with a table
 * record that GetTableDefn returns. The constructor builds the columns, then the index, then the
 * table.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class INDEVENT
    {
        #region Properties

        public List<stHdrOO4Ocol> INDEVENT_col { get; set; }

        public List<stHdrOO4Oindex> INDEVENT_idx { get; set; }

        public stHdrOO4Otbl INDEVENT_tab { get; set; }

        #endregion

        /// <summary>
        /// Returns the stored record as-is.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDEVENT_tab;
        }


        /// <summary>
        /// The table is built last so that pColumn and pIndex receive filled lists.
        /// </summary>
        public INDEVENT()
        {
            INDEVENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = @"Indicat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = @"EventId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },

            };

            INDEVENT_idx = new List<stHdrOO4Oindex>();



            {
                // The key spans both columns, so lKeyLen 20, which is (8 + 2) twice, equals the
                // table's lRecSize.
                INDEVENT_idx.Add(new stHdrOO4Oindex
                {
                    szTableName = @"INDEVENT",
                    siIdxId = 1,
                    szName = @"INDEVENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2,  }
                });
            }


            // lRecSize 20 is the last lEndPos, 18, plus 2.
            INDEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = @"INDEVENT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = INDEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INDEVENT_idx
            };
        }
    }
}
