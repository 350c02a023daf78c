/*
 * Describes the RESERVCD table: three columns, a single unique primary index on the first column,
 * and a header that links them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class RESERVCD
    {
        public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
        public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
        /// <summary>
        /// siPrimaryIdx 0 picks the only index entry. lRecSize 53 is two past Inactive's lEndPos of
        /// 51.
        /// </summary>
        public stHdrOO4Otbl RESERVCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESERVCD_tab;
        }

        /// <summary>
        /// Both lists are assigned before the header so that it captures them rather than null.
        /// </summary>
        public RESERVCD()
        {
                // Col No 1
            RESERVCD_col = new List<stHdrOO4Ocol> {
		        // Col No 1
		        new stHdrOO4Ocol
		        {
			        // DisplayDesc is a DT_STRING of lPrec 30 taking 31 bytes (0 to 31), so Color
			        // begins two bytes later at 33.
			        siColId = 1,
			        szName = @"DisplayDesc",
			        siType = (short)en_DataType.DT_STRING,
			        lPrec = 30,
			        lBegPos = 0,
			        lEndPos = 31,
			        lMaxLen = 31
		        },

                // Col No 2
		        new stHdrOO4Ocol
		        {
			        siColId = 2,
			        szName = @"Color",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 10,
			        lBegPos = 33,
			        lEndPos = 41,
			        lMaxLen = 8
		        },

                // Col No 3
		        new stHdrOO4Ocol
		        {
			        siColId = 3,
			        szName = @"Inactive",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 5,
			        lBegPos = 43,
			        lEndPos = 51,
			        lMaxLen = 8
		        }
	        };

                // index definition

            RESERVCD_idx = new List<stHdrOO4Oindex>
            {new stHdrOO4Oindex {
                    // lKeyLen 33 is DisplayDesc's lMaxLen of 31 plus 2, the same per-field width
                    // that separates column starts in the record.
                    szTableName = "RESERVCD",
                    siIdxId = 1,
                    szName = "RESERVCD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short [] {
                                        1
                    }
                }
	        };

            // Table definition

            RESERVCD_tab = new stHdrOO4Otbl
            {
                szTableName = "RESERVCD",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = RESERVCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RESERVCD_idx
            };
        }
    }
}
