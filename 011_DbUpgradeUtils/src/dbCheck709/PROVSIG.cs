/*
 * Builds the fixed definition of the PROVSIG table: five column descriptors, one primary index and
 * a header that GetTableDefn returns. Unlike the other tables in this set, its key column is the
 * 11-byte 'Provider' field rather than an 8-byte column, so the key length grows to match. As
 * elsewhere, the columns are built first, then the index, then the header that points at both
 * lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROVSIG
    {

        public List<stHdrOO4Ocol> PROVSIG_col { get; set; }


        public List<stHdrOO4Oindex> PROVSIG_idx { get; set; }

        public stHdrOO4Otbl PROVSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVSIG_tab;
        }
        public PROVSIG()
		{
			{
				List<stHdrOO4Ocol> temp = new List<stHdrOO4Ocol>();
				//Column 'Provider'
				stHdrOO4Ocol PROVSIG_col_1 = new stHdrOO4Ocol();
				PROVSIG_col_1.siColId = 1;
				PROVSIG_col_1.szName = "Provider";
				PROVSIG_col_1.siType = 96;
				PROVSIG_col_1.lPrec = 10;
				PROVSIG_col_1.lBegPos = 0;
				PROVSIG_col_1.lEndPos = 11;
				PROVSIG_col_1.lMaxLen = 11;
				temp.Add(PROVSIG_col_1);
				//Column 'SIGNATURE'
				stHdrOO4Ocol PROVSIG_col_2 = new stHdrOO4Ocol();
				PROVSIG_col_2.siColId = 2;
				PROVSIG_col_2.szName = "SIGNATURE";
				PROVSIG_col_2.siType = 113;
				PROVSIG_col_2.lPrec = 1;
				PROVSIG_col_2.lBegPos = 13;
				PROVSIG_col_2.lEndPos = 497;
				// SIGNATURE is the widest column: 13 + 484 = 497, so Date starts at 499.
				PROVSIG_col_2.lMaxLen = 484;
				temp.Add(PROVSIG_col_2);
				//Column 'Date'
				stHdrOO4Ocol PROVSIG_col_3 = new stHdrOO4Ocol();
				PROVSIG_col_3.siColId = 3;
				PROVSIG_col_3.szName = "Date";
				PROVSIG_col_3.siType = 12;
				PROVSIG_col_3.lPrec = 1;
				PROVSIG_col_3.lBegPos = 499;
				PROVSIG_col_3.lEndPos = 507;
				PROVSIG_col_3.lMaxLen = 8;
				temp.Add(PROVSIG_col_3);
				//Column 'User'
				stHdrOO4Ocol PROVSIG_col_4 = new stHdrOO4Ocol();
				PROVSIG_col_4.siColId = 4;
				PROVSIG_col_4.szName = "User";
				PROVSIG_col_4.siType = 2;
				PROVSIG_col_4.lPrec = 10;
				PROVSIG_col_4.lBegPos = 509;
				PROVSIG_col_4.lEndPos = 517;
				PROVSIG_col_4.lMaxLen = 8;
				temp.Add(PROVSIG_col_4);
				//Column 'StationId'
				stHdrOO4Ocol PROVSIG_col_5 = new stHdrOO4Ocol();
				PROVSIG_col_5.siColId = 5;
				PROVSIG_col_5.szName = "StationId";
				PROVSIG_col_5.siType = 2;
				PROVSIG_col_5.lPrec = 10;
				PROVSIG_col_5.lBegPos = 519;
				PROVSIG_col_5.lEndPos = 527;
				PROVSIG_col_5.lMaxLen = 8;
				temp.Add(PROVSIG_col_5);
				PROVSIG_col = temp;
			}
			{
				List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();
				//Index 'PROVSIG_PRIMARY'
				stHdrOO4Oindex PROVSIG_idx_1 = new stHdrOO4Oindex();
				PROVSIG_idx_1.szTableName = "PROVSIG";
				PROVSIG_idx_1.siIdxId = 1;
				PROVSIG_idx_1.szName = "PROVSIG_PRIMARY";
				PROVSIG_idx_1.siPrimary = 1;
				PROVSIG_idx_1.siUnique = 1;
				PROVSIG_idx_1.siFldsInKey = 1;
				// The key length is the 'Provider' column's lMaxLen plus two: 11 + 2 = 13.
				PROVSIG_idx_1.lKeyLen = 13;
				PROVSIG_idx_1.siColIdxId = new short[] {1};
				temp.Add(PROVSIG_idx_1);
				PROVSIG_idx = temp;
			}
			//Information of table 'PROVSIG'
			PROVSIG_tab = new stHdrOO4Otbl();
			PROVSIG_tab.szTableName = "PROVSIG";
			PROVSIG_tab.siNumCol = 5;
			// StationId ends at 527; with the two-byte gap the record is 529 bytes.
			PROVSIG_tab.lRecSize = 529;
			PROVSIG_tab.lBufSize = 546;
			PROVSIG_tab.pColumn = PROVSIG_col;
			PROVSIG_tab.siNumIdx = 1;
			// The zero-based slot of the primary index within pIndex.
			PROVSIG_tab.siPrimaryIdx = 0;
			PROVSIG_tab.pIndex = PROVSIG_idx;
		}


    }
}
