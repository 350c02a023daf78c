/*
 * Builds a fixed, in-memory definition of the PROVNOTE table: eight column descriptors, one
 * primary index and a table header that ties them together. The constructor fills the column list
 * first, then the index list, then the header. That order matters because the header takes its
 * column and index references from the properties the first two blocks set. GetTableDefn hands out
 * that header, and its pColumn and pIndex point at the same list objects as PROVNOTE_col and
 * PROVNOTE_idx, so a change made through either is seen by both.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROVNOTE
    {

        public List<stHdrOO4Ocol> PROVNOTE_col { get; set; }


        public List<stHdrOO4Oindex> PROVNOTE_idx { get; set; }

        public stHdrOO4Otbl PROVNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVNOTE_tab;
        }
        /// <summary>
        /// Each inner brace block scopes its own temp list so the name can be reused. Both blocks
        /// must run before the header is built, or pColumn and pIndex would pick up null.
        /// </summary>
        public PROVNOTE()
		{
			{
				List<stHdrOO4Ocol> temp = new List<stHdrOO4Ocol>();
				//Column 'ProvNote'
				stHdrOO4Ocol PROVNOTE_col_1 = new stHdrOO4Ocol();
				PROVNOTE_col_1.siColId = 1;
				PROVNOTE_col_1.szName = "ProvNote";
				PROVNOTE_col_1.siType = 2;
				PROVNOTE_col_1.lPrec = 10;
				// Columns sit one after another with a two-byte gap between them: lEndPos is
				// lBegPos plus lMaxLen (0 + 8 = 8), and the next column starts two bytes later (8
				// + 2 = 10).
				PROVNOTE_col_1.lBegPos = 0;
				PROVNOTE_col_1.lEndPos = 8;
				PROVNOTE_col_1.lMaxLen = 8;
				temp.Add(PROVNOTE_col_1);
				//Column 'Provider'
				stHdrOO4Ocol PROVNOTE_col_2 = new stHdrOO4Ocol();
				PROVNOTE_col_2.siColId = 2;
				PROVNOTE_col_2.szName = "Provider";
				PROVNOTE_col_2.siType = 96;
				PROVNOTE_col_2.lPrec = 10;
				PROVNOTE_col_2.lBegPos = 10;
				PROVNOTE_col_2.lEndPos = 21;
				PROVNOTE_col_2.lMaxLen = 11;
				temp.Add(PROVNOTE_col_2);
				//Column 'Note'
				stHdrOO4Ocol PROVNOTE_col_3 = new stHdrOO4Ocol();
				PROVNOTE_col_3.siColId = 3;
				PROVNOTE_col_3.szName = "Note";
				PROVNOTE_col_3.siType = 1;
				PROVNOTE_col_3.lPrec = 255;
				PROVNOTE_col_3.lBegPos = 23;
				PROVNOTE_col_3.lEndPos = 279;
				// Here lMaxLen is one more than lPrec (255 + 1 = 256), so Note ends at 23 + 256 =
				// 279.
				PROVNOTE_col_3.lMaxLen = 256;
				temp.Add(PROVNOTE_col_3);
				//Column 'StartDate'
				stHdrOO4Ocol PROVNOTE_col_4 = new stHdrOO4Ocol();
				PROVNOTE_col_4.siColId = 4;
				PROVNOTE_col_4.szName = "StartDate";
				PROVNOTE_col_4.siType = 12;
				PROVNOTE_col_4.lPrec = 1;
				PROVNOTE_col_4.lBegPos = 281;
				PROVNOTE_col_4.lEndPos = 289;
				PROVNOTE_col_4.lMaxLen = 8;
				temp.Add(PROVNOTE_col_4);
				//Column 'EndDate'
				stHdrOO4Ocol PROVNOTE_col_5 = new stHdrOO4Ocol();
				PROVNOTE_col_5.siColId = 5;
				PROVNOTE_col_5.szName = "EndDate";
				PROVNOTE_col_5.siType = 12;
				PROVNOTE_col_5.lPrec = 1;
				PROVNOTE_col_5.lBegPos = 291;
				PROVNOTE_col_5.lEndPos = 299;
				PROVNOTE_col_5.lMaxLen = 8;
				temp.Add(PROVNOTE_col_5);
				//Column 'Order'
				stHdrOO4Ocol PROVNOTE_col_6 = new stHdrOO4Ocol();
				PROVNOTE_col_6.siColId = 6;
				PROVNOTE_col_6.szName = "Order";
				PROVNOTE_col_6.siType = 2;
				PROVNOTE_col_6.lPrec = 5;
				PROVNOTE_col_6.lBegPos = 301;
				PROVNOTE_col_6.lEndPos = 309;
				PROVNOTE_col_6.lMaxLen = 8;
				temp.Add(PROVNOTE_col_6);
				//Column 'Deleted'
				stHdrOO4Ocol PROVNOTE_col_7 = new stHdrOO4Ocol();
				PROVNOTE_col_7.siColId = 7;
				PROVNOTE_col_7.szName = "Deleted";
				PROVNOTE_col_7.siType = 2;
				PROVNOTE_col_7.lPrec = 5;
				PROVNOTE_col_7.lBegPos = 311;
				PROVNOTE_col_7.lEndPos = 319;
				PROVNOTE_col_7.lMaxLen = 8;
				temp.Add(PROVNOTE_col_7);
				//Column 'Audit'
				stHdrOO4Ocol PROVNOTE_col_8 = new stHdrOO4Ocol();
				PROVNOTE_col_8.siColId = 8;
				PROVNOTE_col_8.szName = "Audit";
				PROVNOTE_col_8.siType = 2;
				PROVNOTE_col_8.lPrec = 10;
				PROVNOTE_col_8.lBegPos = 321;
				PROVNOTE_col_8.lEndPos = 329;
				PROVNOTE_col_8.lMaxLen = 8;
				temp.Add(PROVNOTE_col_8);
				PROVNOTE_col = temp;
			}
			{
				List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();
				//Index 'PROVNOTE_PRIMARY'
				stHdrOO4Oindex PROVNOTE_idx_1 = new stHdrOO4Oindex();
				PROVNOTE_idx_1.szTableName = "PROVNOTE";
				PROVNOTE_idx_1.siIdxId = 1;
				PROVNOTE_idx_1.szName = "PROVNOTE_PRIMARY";
				PROVNOTE_idx_1.siPrimary = 1;
				PROVNOTE_idx_1.siUnique = 1;
				PROVNOTE_idx_1.siFldsInKey = 1;
				// The key length is the key column's lMaxLen plus two: column 1 is 8 bytes, which
				// gives 10.
				PROVNOTE_idx_1.lKeyLen = 10;
				// Holds siColId values, not zero-based list positions; 1 selects 'ProvNote'.
				PROVNOTE_idx_1.siColIdxId = new short[] {1};
				temp.Add(PROVNOTE_idx_1);
				PROVNOTE_idx = temp;
			}
			//Information of table 'PROVNOTE'
			PROVNOTE_tab = new stHdrOO4Otbl();
			PROVNOTE_tab.szTableName = "PROVNOTE";
			PROVNOTE_tab.siNumCol = 8;
			// The record size is the last column's end plus the two-byte gap: 329 + 2 = 331.
			PROVNOTE_tab.lRecSize = 331;
			PROVNOTE_tab.lBufSize = 362;
			PROVNOTE_tab.pColumn = PROVNOTE_col;
			PROVNOTE_tab.siNumIdx = 1;
			// The zero-based position of the primary index in pIndex. The only index sits at
			// position 0, even though its siIdxId is 1.
			PROVNOTE_tab.siPrimaryIdx = 0;
			PROVNOTE_tab.pIndex = PROVNOTE_idx;
		}


    }
}
