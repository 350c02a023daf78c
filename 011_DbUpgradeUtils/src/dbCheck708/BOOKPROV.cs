/*
 * Builds an in-memory description of the BOOKPROV table: three columns, one composite primary
 * index and a header built after both lists because it is handed them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Record layout for the table BOOKPROV (table header and field definitions).
    /// </summary>
    public class BOOKPROV
    {
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.BOOKPROV_tab; }

        public BOOKPROV()
        {
            this.BOOKPROV_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Provider is the one 11-byte column (lPrec 10 plus 1), so Order starts at 23
                    // instead of on a 10-byte step, and lRecSize becomes 31 + 2 = 33.
                    siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11
                },
        		new stHdrOO4Ocol {
                    siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8
                }            
            };

    		this.BOOKPROV_idx = new List<stHdrOO4Oindex>();
        		// Unique on BookDetail and Provider together, so one BookDetail may list several
        		// providers; lKeyLen 23 is (8 + 2) + (11 + 2).
        		this.BOOKPROV_idx.Add(new stHdrOO4Oindex {
                    szTableName = "BOOKPROV", siIdxId = 1, szName = "BOOKPROV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, 
                    siColIdxId = new short[] { 1, 2 } }
                );

    		// The single index sits at position 0, which is what siPrimaryIdx names.
    		this.BOOKPROV_tab = new stHdrOO4Otbl {
                szTableName = "BOOKPROV", siNumCol = 3, lRecSize = 33, lBufSize = 42, 
                pColumn = this.BOOKPROV_col,
                siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = this.BOOKPROV_idx
            }; 
    	}
    }
}
