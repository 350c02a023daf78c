/*
 * Builds an in-memory description of the BOOKCHR table: three 8-byte columns, one composite
 * primary index and a header that refers to both lists, built in that order because the header
 * takes the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Record layout for the table BOOKCHR (table header and field definitions).
    /// </summary>
    public class BOOKCHR
    {
        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }
        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }
        public stHdrOO4Otbl BOOKCHR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.BOOKCHR_tab; }

        public BOOKCHR()
        {
            this.BOOKCHR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                }            
            };

    		this.BOOKCHR_idx = new List<stHdrOO4Oindex>();
        		// Unique on BookDetail and Chair together, so one BookDetail may repeat with
        		// different Chair values; lKeyLen 20 is (8 + 2) for each of the two key columns.
        		this.BOOKCHR_idx.Add(new stHdrOO4Oindex {
                    szTableName = "BOOKCHR", siIdxId = 1, szName = "BOOKCHR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, 
                    siColIdxId = new short[] { 1, 2 } }
                );

    		// With a single index, siPrimaryIdx is 0; lRecSize 30 is Order's lEndPos 28 plus the
    		// two-byte gap.
    		this.BOOKCHR_tab = new stHdrOO4Otbl {
                szTableName = "BOOKCHR", siNumCol = 3, lRecSize = 30, lBufSize = 42, 
                pColumn = this.BOOKCHR_col,
                siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = this.BOOKCHR_idx
            }; 
    	}
    }
}
