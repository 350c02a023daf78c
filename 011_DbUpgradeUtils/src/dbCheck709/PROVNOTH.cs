/*
 * Builds the fixed definition of the PROVNOTH table: nine column descriptors, one primary index
 * and the table header that GetTableDefn returns. Its columns repeat PROVNOTE's, with an extra
 * 8-byte 'ProvNotH' column at the front, so each later column starts ten bytes further on
 * (Provider at 20 rather than 10). The column and index lists are built in separate scoped blocks
 * and stored in their properties before the header reads them. The header shares those list
 * objects rather than holding copies of its own.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROVNOTH
    {

        public List<stHdrOO4Ocol> PROVNOTH_col { get; set; }


        public List<stHdrOO4Oindex> PROVNOTH_idx { get; set; }

        public stHdrOO4Otbl PROVNOTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVNOTH_tab;
        }
        public PROVNOTH()
		{
			{
				List<stHdrOO4Ocol> temp = new List<stHdrOO4Ocol>();
				//Column 'ProvNotH'
				stHdrOO4Ocol PROVNOTH_col_1 = new stHdrOO4Ocol();
				PROVNOTH_col_1.siColId = 1;
				PROVNOTH_col_1.szName = "ProvNotH";
				PROVNOTH_col_1.siType = 2;
				PROVNOTH_col_1.lPrec = 10;
				PROVNOTH_col_1.lBegPos = 0;
				PROVNOTH_col_1.lEndPos = 8;
				PROVNOTH_col_1.lMaxLen = 8;
				temp.Add(PROVNOTH_col_1);
				//Column 'ProvNote'
				stHdrOO4Ocol PROVNOTH_col_2 = new stHdrOO4Ocol();
				PROVNOTH_col_2.siColId = 2;
				PROVNOTH_col_2.szName = "ProvNote";
				PROVNOTH_col_2.siType = 2;
				PROVNOTH_col_2.lPrec = 10;
				PROVNOTH_col_2.lBegPos = 10;
				PROVNOTH_col_2.lEndPos = 18;
				PROVNOTH_col_2.lMaxLen = 8;
				// 'ProvNote' has the same type and 8-byte width as the first column and spans 10
				// to 18. The two-byte gap after the first column puts its start at 10.
				temp.Add(PROVNOTH_col_2);
				//Column 'Provider'
				stHdrOO4Ocol PROVNOTH_col_3 = new stHdrOO4Ocol();
				PROVNOTH_col_3.siColId = 3;
				PROVNOTH_col_3.szName = "Provider";
				PROVNOTH_col_3.siType = 96;
				PROVNOTH_col_3.lPrec = 10;
				PROVNOTH_col_3.lBegPos = 20;
				PROVNOTH_col_3.lEndPos = 31;
				PROVNOTH_col_3.lMaxLen = 11;
				temp.Add(PROVNOTH_col_3);
				//Column 'Note'
				stHdrOO4Ocol PROVNOTH_col_4 = new stHdrOO4Ocol();
				PROVNOTH_col_4.siColId = 4;
				PROVNOTH_col_4.szName = "Note";
				PROVNOTH_col_4.siType = 1;
				PROVNOTH_col_4.lPrec = 255;
				PROVNOTH_col_4.lBegPos = 33;
				PROVNOTH_col_4.lEndPos = 289;
				PROVNOTH_col_4.lMaxLen = 256;
				// Note spans 33 + 256 = 289, and StartDate begins two bytes later at 291.
				temp.Add(PROVNOTH_col_4);
				//Column 'StartDate'
				stHdrOO4Ocol PROVNOTH_col_5 = new stHdrOO4Ocol();
				PROVNOTH_col_5.siColId = 5;
				PROVNOTH_col_5.szName = "StartDate";
				PROVNOTH_col_5.siType = 12;
				PROVNOTH_col_5.lPrec = 1;
				PROVNOTH_col_5.lBegPos = 291;
				PROVNOTH_col_5.lEndPos = 299;
				PROVNOTH_col_5.lMaxLen = 8;
				temp.Add(PROVNOTH_col_5);
				//Column 'EndDate'
				stHdrOO4Ocol PROVNOTH_col_6 = new stHdrOO4Ocol();
				PROVNOTH_col_6.siColId = 6;
				PROVNOTH_col_6.szName = "EndDate";
				PROVNOTH_col_6.siType = 12;
				PROVNOTH_col_6.lPrec = 1;
				PROVNOTH_col_6.lBegPos = 301;
				PROVNOTH_col_6.lEndPos = 309;
				PROVNOTH_col_6.lMaxLen = 8;
				temp.Add(PROVNOTH_col_6);
				//Column 'Order'
				stHdrOO4Ocol PROVNOTH_col_7 = new stHdrOO4Ocol();
				PROVNOTH_col_7.siColId = 7;
				PROVNOTH_col_7.szName = "Order";
				PROVNOTH_col_7.siType = 2;
				PROVNOTH_col_7.lPrec = 5;
				PROVNOTH_col_7.lBegPos = 311;
				PROVNOTH_col_7.lEndPos = 319;
				PROVNOTH_col_7.lMaxLen = 8;
				temp.Add(PROVNOTH_col_7);
				//Column 'Deleted'
				stHdrOO4Ocol PROVNOTH_col_8 = new stHdrOO4Ocol();
				PROVNOTH_col_8.siColId = 8;
				PROVNOTH_col_8.szName = "Deleted";
				PROVNOTH_col_8.siType = 2;
				PROVNOTH_col_8.lPrec = 5;
				PROVNOTH_col_8.lBegPos = 321;
				PROVNOTH_col_8.lEndPos = 329;
				PROVNOTH_col_8.lMaxLen = 8;
				temp.Add(PROVNOTH_col_8);
				//Column 'Audit'
				stHdrOO4Ocol PROVNOTH_col_9 = new stHdrOO4Ocol();
				PROVNOTH_col_9.siColId = 9;
				PROVNOTH_col_9.szName = "Audit";
				PROVNOTH_col_9.siType = 2;
				PROVNOTH_col_9.lPrec = 10;
				PROVNOTH_col_9.lBegPos = 331;
				PROVNOTH_col_9.lEndPos = 339;
				PROVNOTH_col_9.lMaxLen = 8;
				temp.Add(PROVNOTH_col_9);
				// The header below can take PROVNOTH_col only after this assignment. The list
				// follows siColId order, 1 to 9.
				PROVNOTH_col = temp;
			}
			{
				List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();
				//Index 'PROVNOTH_PRIMARY'
				stHdrOO4Oindex PROVNOTH_idx_1 = new stHdrOO4Oindex();
				PROVNOTH_idx_1.szTableName = "PROVNOTH";
				PROVNOTH_idx_1.siIdxId = 1;
				PROVNOTH_idx_1.szName = "PROVNOTH_PRIMARY";
				PROVNOTH_idx_1.siPrimary = 1;
				PROVNOTH_idx_1.siUnique = 1;
				PROVNOTH_idx_1.siFldsInKey = 1;
				// The key covers only column 1; its 8-byte length plus two gives 10.
				PROVNOTH_idx_1.lKeyLen = 10;
				PROVNOTH_idx_1.siColIdxId = new short[] {1};
				temp.Add(PROVNOTH_idx_1);
				PROVNOTH_idx = temp;
			}
			//Information of table 'PROVNOTH'
			PROVNOTH_tab = new stHdrOO4Otbl();
			PROVNOTH_tab.szTableName = "PROVNOTH";
			// Must match the nine descriptors added above. Adding a column also means updating
			// this count, lRecSize and the lBegPos and lEndPos of every column after it, or the
			// header no longer matches its list.
			PROVNOTH_tab.siNumCol = 9;
			// Audit ends at 339; adding the two-byte gap gives 341.
			PROVNOTH_tab.lRecSize = 341;
			PROVNOTH_tab.lBufSize = 378;
			PROVNOTH_tab.pColumn = PROVNOTH_col;
			PROVNOTH_tab.siNumIdx = 1;
			PROVNOTH_tab.siPrimaryIdx = 0;
			PROVNOTH_tab.pIndex = PROVNOTH_idx;
		}


    }
}
