/*
 * Builds the fixed definition of the PROVSIGH table: seven column descriptors, two indexes and the
 * header that GetTableDefn returns. The constructor fills the column list, then the index list,
 * then the header, which points at those same two list objects. The first index is the unique
 * primary key on column 1. The second is a single-column key on 'Provider' that is flagged as
 * neither primary nor unique.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROVSIGH
    {

        public List<stHdrOO4Ocol> PROVSIGH_col { get; set; }


        public List<stHdrOO4Oindex> PROVSIGH_idx { get; set; }

        public stHdrOO4Otbl PROVSIGH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVSIGH_tab;
        }
        public PROVSIGH()
		{
			{
				List<stHdrOO4Ocol> temp = new List<stHdrOO4Ocol>();
				//Column 'ProvSigH'
				stHdrOO4Ocol PROVSIGH_col_1 = new stHdrOO4Ocol();
				PROVSIGH_col_1.siColId = 1;
				PROVSIGH_col_1.szName = "ProvSigH";
				PROVSIGH_col_1.siType = 2;
				PROVSIGH_col_1.lPrec = 10;
				PROVSIGH_col_1.lBegPos = 0;
				PROVSIGH_col_1.lEndPos = 8;
				PROVSIGH_col_1.lMaxLen = 8;
				temp.Add(PROVSIGH_col_1);
				//Column 'HistoryType'
				stHdrOO4Ocol PROVSIGH_col_2 = new stHdrOO4Ocol();
				PROVSIGH_col_2.siColId = 2;
				PROVSIGH_col_2.szName = "HistoryType";
				PROVSIGH_col_2.siType = 2;
				PROVSIGH_col_2.lPrec = 5;
				PROVSIGH_col_2.lBegPos = 10;
				PROVSIGH_col_2.lEndPos = 18;
				PROVSIGH_col_2.lMaxLen = 8;
				// 'HistoryType' has lPrec 5 yet the same 8-byte width as the columns with lPrec
				// 10, so for this type the width does not follow lPrec.
				temp.Add(PROVSIGH_col_2);
				//Column 'Provider'
				stHdrOO4Ocol PROVSIGH_col_3 = new stHdrOO4Ocol();
				PROVSIGH_col_3.siColId = 3;
				PROVSIGH_col_3.szName = "Provider";
				PROVSIGH_col_3.siType = 96;
				PROVSIGH_col_3.lPrec = 10;
				PROVSIGH_col_3.lBegPos = 20;
				PROVSIGH_col_3.lEndPos = 31;
				PROVSIGH_col_3.lMaxLen = 11;
				temp.Add(PROVSIGH_col_3);
				//Column 'SIGNATURE'
				stHdrOO4Ocol PROVSIGH_col_4 = new stHdrOO4Ocol();
				PROVSIGH_col_4.siColId = 4;
				PROVSIGH_col_4.szName = "SIGNATURE";
				PROVSIGH_col_4.siType = 113;
				PROVSIGH_col_4.lPrec = 1;
				PROVSIGH_col_4.lBegPos = 33;
				// 33 + 484 = 517, so Date begins at 519.
				PROVSIGH_col_4.lEndPos = 517;
				PROVSIGH_col_4.lMaxLen = 484;
				temp.Add(PROVSIGH_col_4);
				//Column 'Date'
				stHdrOO4Ocol PROVSIGH_col_5 = new stHdrOO4Ocol();
				PROVSIGH_col_5.siColId = 5;
				PROVSIGH_col_5.szName = "Date";
				PROVSIGH_col_5.siType = 12;
				PROVSIGH_col_5.lPrec = 1;
				PROVSIGH_col_5.lBegPos = 519;
				PROVSIGH_col_5.lEndPos = 527;
				PROVSIGH_col_5.lMaxLen = 8;
				temp.Add(PROVSIGH_col_5);
				//Column 'User'
				stHdrOO4Ocol PROVSIGH_col_6 = new stHdrOO4Ocol();
				PROVSIGH_col_6.siColId = 6;
				PROVSIGH_col_6.szName = "User";
				PROVSIGH_col_6.siType = 2;
				PROVSIGH_col_6.lPrec = 10;
				PROVSIGH_col_6.lBegPos = 529;
				PROVSIGH_col_6.lEndPos = 537;
				PROVSIGH_col_6.lMaxLen = 8;
				temp.Add(PROVSIGH_col_6);
				//Column 'StationId'
				stHdrOO4Ocol PROVSIGH_col_7 = new stHdrOO4Ocol();
				PROVSIGH_col_7.siColId = 7;
				PROVSIGH_col_7.szName = "StationId";
				PROVSIGH_col_7.siType = 2;
				PROVSIGH_col_7.lPrec = 10;
				PROVSIGH_col_7.lBegPos = 539;
				PROVSIGH_col_7.lEndPos = 547;
				PROVSIGH_col_7.lMaxLen = 8;
				temp.Add(PROVSIGH_col_7);
				PROVSIGH_col = temp;
			}
			{
				List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();
				//Index 'PROVSIGH_PRIMARY'
				stHdrOO4Oindex PROVSIGH_idx_1 = new stHdrOO4Oindex();
				PROVSIGH_idx_1.szTableName = "PROVSIGH";
				PROVSIGH_idx_1.siIdxId = 1;
				PROVSIGH_idx_1.szName = "PROVSIGH_PRIMARY";
				PROVSIGH_idx_1.siPrimary = 1;
				PROVSIGH_idx_1.siUnique = 1;
				PROVSIGH_idx_1.siFldsInKey = 1;
				// A single 8-byte key column plus two gives 10.
				PROVSIGH_idx_1.lKeyLen = 10;
				PROVSIGH_idx_1.siColIdxId = new short[] {1};
				temp.Add(PROVSIGH_idx_1);
				//Index 'PROVSIGH_PROVIDERKEY'
				stHdrOO4Oindex PROVSIGH_idx_2 = new stHdrOO4Oindex();
				PROVSIGH_idx_2.szTableName = "PROVSIGH";
				PROVSIGH_idx_2.siIdxId = 2;
				PROVSIGH_idx_2.szName = "PROVSIGH_PROVIDERKEY";
				PROVSIGH_idx_2.siPrimary = 0;
				PROVSIGH_idx_2.siUnique = 0;
				PROVSIGH_idx_2.siFldsInKey = 1;
				// The key is on siColId 3, 'Provider', which is 11 bytes: 11 + 2 = 13.
				PROVSIGH_idx_2.lKeyLen = 13;
				PROVSIGH_idx_2.siColIdxId = new short[] {3};
				temp.Add(PROVSIGH_idx_2);
				// The list order sets the zero-based positions that siPrimaryIdx refers to, so the
				// primary key is at 0.
				PROVSIGH_idx = temp;
			}
			//Information of table 'PROVSIGH'
			PROVSIGH_tab = new stHdrOO4Otbl();
			PROVSIGH_tab.szTableName = "PROVSIGH";
			PROVSIGH_tab.siNumCol = 7;
			// StationId ends at 547; 547 + 2 = 549.
			PROVSIGH_tab.lRecSize = 549;
			PROVSIGH_tab.lBufSize = 578;
			PROVSIGH_tab.pColumn = PROVSIGH_col;
			// Must equal the two indexes added above.
			PROVSIGH_tab.siNumIdx = 2;
			PROVSIGH_tab.siPrimaryIdx = 0;
			PROVSIGH_tab.pIndex = PROVSIGH_idx;
		}


    }
}
