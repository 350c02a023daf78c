/*
 * Builds the fixed definition of the PTALERT table: seventeen column descriptors, four indexes and
 * the header that GetTableDefn returns. The record is over 5,400 bytes because two wide columns,
 * 'Note' (4001 bytes) and 'Reaction' (1001 bytes), push every column after them past offset 4300.
 * Unlike the other tables in this set, the primary index is not first in its list. Non-unique
 * composite keys come before and after it, so the header's siPrimaryIdx has to name its zero-based
 * position. As with the other definitions, the header reuses the column and index list objects
 * built above it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTALERT
    {

        public List<stHdrOO4Ocol> PTALERT_col { get; set; }


        public List<stHdrOO4Oindex> PTALERT_idx { get; set; }

        public stHdrOO4Otbl PTALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTALERT_tab;
        }
        public PTALERT()
		{
			{
				List<stHdrOO4Ocol> temp = new List<stHdrOO4Ocol>();
				//Column 'PtAlert'
				stHdrOO4Ocol PTALERT_col_1 = new stHdrOO4Ocol();
				PTALERT_col_1.siColId = 1;
				PTALERT_col_1.szName = "PtAlert";
				PTALERT_col_1.siType = 2;
				PTALERT_col_1.lPrec = 10;
				PTALERT_col_1.lBegPos = 0;
				PTALERT_col_1.lEndPos = 8;
				PTALERT_col_1.lMaxLen = 8;
				temp.Add(PTALERT_col_1);
				//Column 'Patient'
				stHdrOO4Ocol PTALERT_col_2 = new stHdrOO4Ocol();
				PTALERT_col_2.siColId = 2;
				PTALERT_col_2.szName = "Patient";
				PTALERT_col_2.siType = 2;
				PTALERT_col_2.lPrec = 10;
				PTALERT_col_2.lBegPos = 10;
				PTALERT_col_2.lEndPos = 18;
				PTALERT_col_2.lMaxLen = 8;
				temp.Add(PTALERT_col_2);
				//Column 'AlertType'
				stHdrOO4Ocol PTALERT_col_3 = new stHdrOO4Ocol();
				PTALERT_col_3.siColId = 3;
				PTALERT_col_3.szName = "AlertType";
				PTALERT_col_3.siType = 2;
				PTALERT_col_3.lPrec = 5;
				PTALERT_col_3.lBegPos = 20;
				PTALERT_col_3.lEndPos = 28;
				PTALERT_col_3.lMaxLen = 8;
				temp.Add(PTALERT_col_3);
				//Column 'MedAlert'
				stHdrOO4Ocol PTALERT_col_4 = new stHdrOO4Ocol();
				PTALERT_col_4.siColId = 4;
				PTALERT_col_4.szName = "MedAlert";
				PTALERT_col_4.siType = 2;
				PTALERT_col_4.lPrec = 10;
				PTALERT_col_4.lBegPos = 30;
				PTALERT_col_4.lEndPos = 38;
				PTALERT_col_4.lMaxLen = 8;
				temp.Add(PTALERT_col_4);
				//Column 'Description'
				stHdrOO4Ocol PTALERT_col_5 = new stHdrOO4Ocol();
				PTALERT_col_5.siColId = 5;
				PTALERT_col_5.szName = "Description";
				PTALERT_col_5.siType = 1;
				PTALERT_col_5.lPrec = 255;
				PTALERT_col_5.lBegPos = 40;
				PTALERT_col_5.lEndPos = 296;
				// 40 + 256 = 296, which leaves the two-byte gap before Status at 298.
				PTALERT_col_5.lMaxLen = 256;
				temp.Add(PTALERT_col_5);
				//Column 'Status'
				stHdrOO4Ocol PTALERT_col_6 = new stHdrOO4Ocol();
				PTALERT_col_6.siColId = 6;
				PTALERT_col_6.szName = "Status";
				PTALERT_col_6.siType = 2;
				PTALERT_col_6.lPrec = 5;
				PTALERT_col_6.lBegPos = 298;
				PTALERT_col_6.lEndPos = 306;
				PTALERT_col_6.lMaxLen = 8;
				temp.Add(PTALERT_col_6);
				//Column 'OnsetDate'
				stHdrOO4Ocol PTALERT_col_7 = new stHdrOO4Ocol();
				PTALERT_col_7.siColId = 7;
				PTALERT_col_7.szName = "OnsetDate";
				PTALERT_col_7.siType = 12;
				PTALERT_col_7.lPrec = 1;
				PTALERT_col_7.lBegPos = 308;
				PTALERT_col_7.lEndPos = 316;
				PTALERT_col_7.lMaxLen = 8;
				temp.Add(PTALERT_col_7);
				//Column 'Note'
				stHdrOO4Ocol PTALERT_col_8 = new stHdrOO4Ocol();
				PTALERT_col_8.siColId = 8;
				PTALERT_col_8.szName = "Note";
				PTALERT_col_8.siType = 1;
				PTALERT_col_8.lPrec = 4000;
				PTALERT_col_8.lBegPos = 318;
				PTALERT_col_8.lEndPos = 4319;
				// lMaxLen is lPrec plus one (4000 + 1 = 4001), so Note ends at 318 + 4001 = 4319.
				PTALERT_col_8.lMaxLen = 4001;
				temp.Add(PTALERT_col_8);
				//Column 'Reaction'
				stHdrOO4Ocol PTALERT_col_9 = new stHdrOO4Ocol();
				PTALERT_col_9.siColId = 9;
				PTALERT_col_9.szName = "Reaction";
				PTALERT_col_9.siType = 1;
				PTALERT_col_9.lPrec = 1000;
				PTALERT_col_9.lBegPos = 4321;
				PTALERT_col_9.lEndPos = 5322;
				// 4321 + 1001 = 5322, so Deleted starts at 5324.
				PTALERT_col_9.lMaxLen = 1001;
				temp.Add(PTALERT_col_9);
				//Column 'Deleted'
				stHdrOO4Ocol PTALERT_col_10 = new stHdrOO4Ocol();
				PTALERT_col_10.siColId = 10;
				PTALERT_col_10.szName = "Deleted";
				PTALERT_col_10.siType = 2;
				PTALERT_col_10.lPrec = 5;
				PTALERT_col_10.lBegPos = 5324;
				PTALERT_col_10.lEndPos = 5332;
				PTALERT_col_10.lMaxLen = 8;
				temp.Add(PTALERT_col_10);
				//Column 'User'
				stHdrOO4Ocol PTALERT_col_11 = new stHdrOO4Ocol();
				PTALERT_col_11.siColId = 11;
				PTALERT_col_11.szName = "User";
				PTALERT_col_11.siType = 2;
				PTALERT_col_11.lPrec = 10;
				PTALERT_col_11.lBegPos = 5334;
				PTALERT_col_11.lEndPos = 5342;
				PTALERT_col_11.lMaxLen = 8;
				temp.Add(PTALERT_col_11);
				//Column 'AddDateTime'
				stHdrOO4Ocol PTALERT_col_12 = new stHdrOO4Ocol();
				PTALERT_col_12.siColId = 12;
				PTALERT_col_12.szName = "AddDateTime";
				PTALERT_col_12.siType = 12;
				PTALERT_col_12.lPrec = 1;
				PTALERT_col_12.lBegPos = 5344;
				PTALERT_col_12.lEndPos = 5352;
				PTALERT_col_12.lMaxLen = 8;
				temp.Add(PTALERT_col_12);
				//Column 'Audit'
				stHdrOO4Ocol PTALERT_col_13 = new stHdrOO4Ocol();
				PTALERT_col_13.siColId = 13;
				PTALERT_col_13.szName = "Audit";
				PTALERT_col_13.siType = 2;
				PTALERT_col_13.lPrec = 10;
				PTALERT_col_13.lBegPos = 5354;
				PTALERT_col_13.lEndPos = 5362;
				PTALERT_col_13.lMaxLen = 8;
				temp.Add(PTALERT_col_13);
				//Column 'eRxSyncAudit'
				stHdrOO4Ocol PTALERT_col_14 = new stHdrOO4Ocol();
				PTALERT_col_14.siColId = 14;
				PTALERT_col_14.szName = "eRxSyncAudit";
				PTALERT_col_14.siType = 2;
				PTALERT_col_14.lPrec = 10;
				PTALERT_col_14.lBegPos = 5364;
				PTALERT_col_14.lEndPos = 5372;
				PTALERT_col_14.lMaxLen = 8;
				temp.Add(PTALERT_col_14);
				//Column 'RcopiaID'
				stHdrOO4Ocol PTALERT_col_15 = new stHdrOO4Ocol();
				PTALERT_col_15.siColId = 15;
				PTALERT_col_15.szName = "RcopiaID";
				PTALERT_col_15.siType = 1;
				PTALERT_col_15.lPrec = 32;
				PTALERT_col_15.lBegPos = 5374;
				PTALERT_col_15.lEndPos = 5407;
				// 32 + 1 = 33 bytes, ending at 5374 + 33 = 5407.
				PTALERT_col_15.lMaxLen = 33;
				temp.Add(PTALERT_col_15);
				//Column 'NDCID'
				stHdrOO4Ocol PTALERT_col_16 = new stHdrOO4Ocol();
				PTALERT_col_16.siColId = 16;
				PTALERT_col_16.szName = "NDCID";
				PTALERT_col_16.siType = 1;
				PTALERT_col_16.lPrec = 11;
				PTALERT_col_16.lBegPos = 5409;
				PTALERT_col_16.lEndPos = 5421;
				PTALERT_col_16.lMaxLen = 12;
				temp.Add(PTALERT_col_16);
				//Column 'SNOCode'
				stHdrOO4Ocol PTALERT_col_17 = new stHdrOO4Ocol();
				PTALERT_col_17.siColId = 17;
				PTALERT_col_17.szName = "SNOCode";
				PTALERT_col_17.siType = 1;
				PTALERT_col_17.lPrec = 18;
				PTALERT_col_17.lBegPos = 5423;
				PTALERT_col_17.lEndPos = 5442;
				PTALERT_col_17.lMaxLen = 19;
				// SNOCode comes last and ends at 5442; lRecSize below adds its two-byte gap.
				temp.Add(PTALERT_col_17);
				PTALERT_col = temp;
			}
			{
				List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();
				//Index 'PTALERT_DATEKEY'
				stHdrOO4Oindex PTALERT_idx_1 = new stHdrOO4Oindex();
				PTALERT_idx_1.szTableName = "PTALERT";
				PTALERT_idx_1.siIdxId = 1;
				PTALERT_idx_1.szName = "PTALERT_DATEKEY";
				PTALERT_idx_1.siPrimary = 0;
				PTALERT_idx_1.siUnique = 0;
				// Must equal the number of entries in siColIdxId below.
				PTALERT_idx_1.siFldsInKey = 3;
				// Each key part adds its lMaxLen plus two, so three 8-byte columns give 3 times 10
				// = 30.
				PTALERT_idx_1.lKeyLen = 30;
				// These are siColId values listed in key order, not column order: 'Patient' (2),
				// then 'AddDateTime' (12), then 'Deleted' (10).
				PTALERT_idx_1.siColIdxId = new short[] {2, 12, 10};
				temp.Add(PTALERT_idx_1);
				//Index 'PTALERT_MEDALERTKEY'
				stHdrOO4Oindex PTALERT_idx_2 = new stHdrOO4Oindex();
				PTALERT_idx_2.szTableName = "PTALERT";
				PTALERT_idx_2.siIdxId = 2;
				PTALERT_idx_2.szName = "PTALERT_MEDALERTKEY";
				PTALERT_idx_2.siPrimary = 0;
				PTALERT_idx_2.siUnique = 0;
				PTALERT_idx_2.siFldsInKey = 4;
				// Four 8-byte parts give 4 times 10 = 40.
				PTALERT_idx_2.lKeyLen = 40;
				// In key order: 'Patient', 'Deleted', 'AlertType', 'MedAlert'.
				PTALERT_idx_2.siColIdxId = new short[] {2, 10, 3, 4};
				temp.Add(PTALERT_idx_2);
				//Index 'PTALERT_PRIMARY'
				stHdrOO4Oindex PTALERT_idx_3 = new stHdrOO4Oindex();
				PTALERT_idx_3.szTableName = "PTALERT";
				PTALERT_idx_3.siIdxId = 3;
				PTALERT_idx_3.szName = "PTALERT_PRIMARY";
				PTALERT_idx_3.siPrimary = 1;
				PTALERT_idx_3.siUnique = 1;
				PTALERT_idx_3.siFldsInKey = 1;
				PTALERT_idx_3.lKeyLen = 10;
				PTALERT_idx_3.siColIdxId = new short[] {1};
				temp.Add(PTALERT_idx_3);
				//Index 'PTALERT_RCOPIAKEY'
				stHdrOO4Oindex PTALERT_idx_4 = new stHdrOO4Oindex();
				PTALERT_idx_4.szTableName = "PTALERT";
				PTALERT_idx_4.siIdxId = 4;
				PTALERT_idx_4.szName = "PTALERT_RCOPIAKEY";
				PTALERT_idx_4.siPrimary = 0;
				PTALERT_idx_4.siUnique = 0;
				PTALERT_idx_4.siFldsInKey = 3;
				// 'Patient' and 'AlertType' add 10 each and 'RcopiaID' adds 33 + 2 = 35, for a
				// total of 55.
				PTALERT_idx_4.lKeyLen = 55;
				PTALERT_idx_4.siColIdxId = new short[] {2, 3, 15};
				temp.Add(PTALERT_idx_4);
				// The index order fixes the positions that siPrimaryIdx uses: DATEKEY is 0,
				// MEDALERTKEY 1, PRIMARY 2 and RCOPIAKEY 3.
				PTALERT_idx = temp;
			}
			//Information of table 'PTALERT'
			PTALERT_tab = new stHdrOO4Otbl();
			PTALERT_tab.szTableName = "PTALERT";
			PTALERT_tab.siNumCol = 17;
			// 5442 + 2 = 5444.
			PTALERT_tab.lRecSize = 5444;
			PTALERT_tab.lBufSize = 5510;
			PTALERT_tab.pColumn = PTALERT_col;
			PTALERT_tab.siNumIdx = 4;
			// The zero-based position of PTALERT_PRIMARY in pIndex (the third entry, whose siIdxId
			// is 3). Reordering the index list means changing this value too.
			PTALERT_tab.siPrimaryIdx = 2;
			PTALERT_tab.pIndex = PTALERT_idx;
		}


    }
}
