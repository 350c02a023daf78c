/*
 * Builds an in-memory description of the BREAKT table: six columns, a single-column primary index
 * and a header built after both lists because it is handed them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Record layout for the table BREAKT (table header and field definitions).
    /// </summary>
    public class BREAKT
    {
        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }
        public stHdrOO4Otbl BREAKT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return this.BREAKT_tab; }

        public BREAKT()
        {
            this.BREAKT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Description (siType 1, lPrec 30) takes 31 bytes and ProdType (siType 96,
                    // lPrec 1) takes 2, so offsets leave the 10-byte step. Description ends at 41,
                    // ProdType runs from 43 to 45 and Minutes starts at 47. Odd offsets stay as
                    // they are, with no padding beyond the 2-byte gap.
                    siColId = 1, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31
                },
        		new stHdrOO4Ocol {
                    siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 43, lEndPos = 45, lMaxLen = 2
                },
        		new stHdrOO4Ocol {
                    siColId = 4, szName = "Minutes", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 5, szName = "BeginMinutes", siType = 2, lPrec = 10, lBegPos = 57, lEndPos = 65, lMaxLen = 8
                },
        		new stHdrOO4Ocol {
                    siColId = 6, szName = "EndMinutes", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8
                }            
            };

    		this.BREAKT_idx = new List<stHdrOO4Oindex>();
        		// Key on column 1 (BreakT); lKeyLen 10 is its 8 bytes plus 2.
        		this.BREAKT_idx.Add(new stHdrOO4Oindex {
                    szTableName = "BREAKT", siIdxId = 1, szName = "BREAKT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, 
                    siColIdxId = new short[] { 1 } }
                );

    		// siPrimaryIdx 0 points at the only index; lRecSize 77 is EndMinutes' lEndPos 75 plus
    		// 2.
    		this.BREAKT_tab = new stHdrOO4Otbl {
                szTableName = "BREAKT", siNumCol = 6, lRecSize = 77, lBufSize = 98, 
                pColumn = this.BREAKT_col,
                siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = this.BREAKT_idx
            }; 
    	}
    }
}
