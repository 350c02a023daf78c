/*
 * Describes the RESPLIST table: three columns, one unique primary index on the first column, and a
 * header linking them that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class RESPLIST
    {
        public List<stHdrOO4Ocol> RESPLIST_col { get; set; }
        public List<stHdrOO4Oindex> RESPLIST_idx { get; set; }
        /// <summary>
        /// lRecSize 53 is two past Inactive's lEndPos of 51, and siPrimaryIdx 0 picks the only
        /// index entry.
        /// </summary>
        public stHdrOO4Otbl RESPLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPLIST_tab;
        }

        /// <summary>
        /// Both lists are assigned before the header so that it captures them rather than null.
        /// </summary>
        public RESPLIST()
        {
		// Col No 1
		    RESPLIST_col = new List<stHdrOO4Ocol> {
			        // Col No 1
			        new stHdrOO4Ocol
			        {
				        // RespList takes 8 bytes (0 to 8). Description, a DT_STRING of lPrec 30,
				        // takes 31 bytes from 10 to 41, and Inactive starts two bytes later at 43.
				        siColId = 1,
				        szName = @"RespList",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 0,
				        lEndPos = 8,
				        lMaxLen = 8
			        },

		// Col No 2
			        new stHdrOO4Ocol
			        {
				        siColId = 2,
				        szName = @"Description",
				        siType = (short)en_DataType.DT_STRING,
				        lPrec = 30,
				        lBegPos = 10,
				        lEndPos = 41,
				        lMaxLen = 31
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

            RESPLIST_idx = new List<stHdrOO4Oindex>
            {new stHdrOO4Oindex {
                    // lKeyLen 10 is RespList's lMaxLen of 8 plus 2.
                    szTableName = "RESPLIST",
                    siIdxId = 1,
                    szName = "RESPLIST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short [] {
                                        1
                    }
                }
	        };

            // Table definition

            RESPLIST_tab = new stHdrOO4Otbl
            {
                szTableName = "RESPLIST",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = RESPLIST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RESPLIST_idx
            };
        }
    }
}
