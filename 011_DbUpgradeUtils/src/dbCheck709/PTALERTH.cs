/*
 * Builds the fixed definition of the PTALERTH table: eighteen column descriptors, two indexes and
 * the header that GetTableDefn returns. Its columns follow PTALERT's with an extra 8-byte
 * 'PtAlertH' column at the front, so each shared column starts ten bytes later than in PTALERT
 * (Note at 328 instead of 318). The unique primary index on column 1 comes first, followed by a
 * non-unique two-part key on 'PtAlert' and 'Audit'. The header is built last and reuses the column
 * and index lists created above it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTALERTH
    {

        public List<stHdrOO4Ocol> PTALERTH_col { get; set; }


        public List<stHdrOO4Oindex> PTALERTH_idx { get; set; }

        public stHdrOO4Otbl PTALERTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTALERTH_tab;
        }
        public PTALERTH()
		{
			{
				List<stHdrOO4Ocol> temp = new List<stHdrOO4Ocol>();
				//Column 'PtAlertH'
				stHdrOO4Ocol PTALERTH_col_1 = new stHdrOO4Ocol();
				PTALERTH_col_1.siColId = 1;
				PTALERTH_col_1.szName = "PtAlertH";
				PTALERTH_col_1.siType = 2;
				PTALERTH_col_1.lPrec = 10;
				PTALERTH_col_1.lBegPos = 0;
				PTALERTH_col_1.lEndPos = 8;
				PTALERTH_col_1.lMaxLen = 8;
				temp.Add(PTALERTH_col_1);
				//Column 'PtAlert'
				stHdrOO4Ocol PTALERTH_col_2 = new stHdrOO4Ocol();
				PTALERTH_col_2.siColId = 2;
				PTALERTH_col_2.szName = "PtAlert";
				PTALERTH_col_2.siType = 2;
				PTALERTH_col_2.lPrec = 10;
				PTALERTH_col_2.lBegPos = 10;
				PTALERTH_col_2.lEndPos = 18;
				PTALERTH_col_2.lMaxLen = 8;
				// 'PtAlert' has the same 8-byte layout as the leading column and spans 10 to 18.
				temp.Add(PTALERTH_col_2);
				//Column 'Patient'
				stHdrOO4Ocol PTALERTH_col_3 = new stHdrOO4Ocol();
				PTALERTH_col_3.siColId = 3;
				PTALERTH_col_3.szName = "Patient";
				PTALERTH_col_3.siType = 2;
				PTALERTH_col_3.lPrec = 10;
				PTALERTH_col_3.lBegPos = 20;
				PTALERTH_col_3.lEndPos = 28;
				PTALERTH_col_3.lMaxLen = 8;
				temp.Add(PTALERTH_col_3);
				//Column 'AlertType'
				stHdrOO4Ocol PTALERTH_col_4 = new stHdrOO4Ocol();
				PTALERTH_col_4.siColId = 4;
				PTALERTH_col_4.szName = "AlertType";
				PTALERTH_col_4.siType = 2;
				PTALERTH_col_4.lPrec = 5;
				PTALERTH_col_4.lBegPos = 30;
				PTALERTH_col_4.lEndPos = 38;
				PTALERTH_col_4.lMaxLen = 8;
				temp.Add(PTALERTH_col_4);
				//Column 'MedAlert'
				stHdrOO4Ocol PTALERTH_col_5 = new stHdrOO4Ocol();
				PTALERTH_col_5.siColId = 5;
				PTALERTH_col_5.szName = "MedAlert";
				PTALERTH_col_5.siType = 2;
				PTALERTH_col_5.lPrec = 10;
				PTALERTH_col_5.lBegPos = 40;
				PTALERTH_col_5.lEndPos = 48;
				PTALERTH_col_5.lMaxLen = 8;
				temp.Add(PTALERTH_col_5);
				//Column 'Description'
				stHdrOO4Ocol PTALERTH_col_6 = new stHdrOO4Ocol();
				PTALERTH_col_6.siColId = 6;
				PTALERTH_col_6.szName = "Description";
				PTALERTH_col_6.siType = 1;
				PTALERTH_col_6.lPrec = 255;
				PTALERTH_col_6.lBegPos = 50;
				PTALERTH_col_6.lEndPos = 306;
				// 50 + 256 = 306, then two bytes before Status at 308.
				PTALERTH_col_6.lMaxLen = 256;
				temp.Add(PTALERTH_col_6);
				//Column 'Status'
				stHdrOO4Ocol PTALERTH_col_7 = new stHdrOO4Ocol();
				PTALERTH_col_7.siColId = 7;
				PTALERTH_col_7.szName = "Status";
				PTALERTH_col_7.siType = 2;
				PTALERTH_col_7.lPrec = 5;
				PTALERTH_col_7.lBegPos = 308;
				PTALERTH_col_7.lEndPos = 316;
				PTALERTH_col_7.lMaxLen = 8;
				temp.Add(PTALERTH_col_7);
				//Column 'OnsetDate'
				stHdrOO4Ocol PTALERTH_col_8 = new stHdrOO4Ocol();
				PTALERTH_col_8.siColId = 8;
				PTALERTH_col_8.szName = "OnsetDate";
				PTALERTH_col_8.siType = 12;
				PTALERTH_col_8.lPrec = 1;
				PTALERTH_col_8.lBegPos = 318;
				PTALERTH_col_8.lEndPos = 326;
				PTALERTH_col_8.lMaxLen = 8;
				temp.Add(PTALERTH_col_8);
				//Column 'Note'
				stHdrOO4Ocol PTALERTH_col_9 = new stHdrOO4Ocol();
				PTALERTH_col_9.siColId = 9;
				PTALERTH_col_9.szName = "Note";
				PTALERTH_col_9.siType = 1;
				PTALERTH_col_9.lPrec = 4000;
				PTALERTH_col_9.lBegPos = 328;
				PTALERTH_col_9.lEndPos = 4329;
				// 4000 + 1 = 4001 bytes, so Note spans 328 to 4329.
				PTALERTH_col_9.lMaxLen = 4001;
				temp.Add(PTALERTH_col_9);
				//Column 'Reaction'
				stHdrOO4Ocol PTALERTH_col_10 = new stHdrOO4Ocol();
				PTALERTH_col_10.siColId = 10;
				PTALERTH_col_10.szName = "Reaction";
				PTALERTH_col_10.siType = 1;
				PTALERTH_col_10.lPrec = 1000;
				PTALERTH_col_10.lBegPos = 4331;
				PTALERTH_col_10.lEndPos = 5332;
				// 4331 + 1001 = 5332.
				PTALERTH_col_10.lMaxLen = 1001;
				temp.Add(PTALERTH_col_10);
				//Column 'Deleted'
				stHdrOO4Ocol PTALERTH_col_11 = new stHdrOO4Ocol();
				PTALERTH_col_11.siColId = 11;
				PTALERTH_col_11.szName = "Deleted";
				PTALERTH_col_11.siType = 2;
				PTALERTH_col_11.lPrec = 5;
				PTALERTH_col_11.lBegPos = 5334;
				PTALERTH_col_11.lEndPos = 5342;
				PTALERTH_col_11.lMaxLen = 8;
				temp.Add(PTALERTH_col_11);
				//Column 'User'
				stHdrOO4Ocol PTALERTH_col_12 = new stHdrOO4Ocol();
				PTALERTH_col_12.siColId = 12;
				PTALERTH_col_12.szName = "User";
				PTALERTH_col_12.siType = 2;
				PTALERTH_col_12.lPrec = 10;
				PTALERTH_col_12.lBegPos = 5344;
				PTALERTH_col_12.lEndPos = 5352;
				PTALERTH_col_12.lMaxLen = 8;
				temp.Add(PTALERTH_col_12);
				//Column 'AddDateTime'
				stHdrOO4Ocol PTALERTH_col_13 = new stHdrOO4Ocol();
				PTALERTH_col_13.siColId = 13;
				PTALERTH_col_13.szName = "AddDateTime";
				PTALERTH_col_13.siType = 12;
				PTALERTH_col_13.lPrec = 1;
				PTALERTH_col_13.lBegPos = 5354;
				PTALERTH_col_13.lEndPos = 5362;
				PTALERTH_col_13.lMaxLen = 8;
				temp.Add(PTALERTH_col_13);
				//Column 'Audit'
				stHdrOO4Ocol PTALERTH_col_14 = new stHdrOO4Ocol();
				PTALERTH_col_14.siColId = 14;
				PTALERTH_col_14.szName = "Audit";
				PTALERTH_col_14.siType = 2;
				PTALERTH_col_14.lPrec = 10;
				PTALERTH_col_14.lBegPos = 5364;
				PTALERTH_col_14.lEndPos = 5372;
				PTALERTH_col_14.lMaxLen = 8;
				// The second index refers to this column as siColId 14.
				temp.Add(PTALERTH_col_14);
				//Column 'eRxSyncAudit'
				stHdrOO4Ocol PTALERTH_col_15 = new stHdrOO4Ocol();
				PTALERTH_col_15.siColId = 15;
				PTALERTH_col_15.szName = "eRxSyncAudit";
				PTALERTH_col_15.siType = 2;
				PTALERTH_col_15.lPrec = 10;
				PTALERTH_col_15.lBegPos = 5374;
				PTALERTH_col_15.lEndPos = 5382;
				PTALERTH_col_15.lMaxLen = 8;
				temp.Add(PTALERTH_col_15);
				//Column 'RcopiaID'
				stHdrOO4Ocol PTALERTH_col_16 = new stHdrOO4Ocol();
				PTALERTH_col_16.siColId = 16;
				PTALERTH_col_16.szName = "RcopiaID";
				PTALERTH_col_16.siType = 1;
				PTALERTH_col_16.lPrec = 32;
				PTALERTH_col_16.lBegPos = 5384;
				PTALERTH_col_16.lEndPos = 5417;
				PTALERTH_col_16.lMaxLen = 33;
				// 5384 + 33 = 5417.
				temp.Add(PTALERTH_col_16);
				//Column 'NDCID'
				stHdrOO4Ocol PTALERTH_col_17 = new stHdrOO4Ocol();
				PTALERTH_col_17.siColId = 17;
				PTALERTH_col_17.szName = "NDCID";
				PTALERTH_col_17.siType = 1;
				PTALERTH_col_17.lPrec = 11;
				PTALERTH_col_17.lBegPos = 5419;
				PTALERTH_col_17.lEndPos = 5431;
				PTALERTH_col_17.lMaxLen = 12;
				temp.Add(PTALERTH_col_17);
				//Column 'SNOCode'
				stHdrOO4Ocol PTALERTH_col_18 = new stHdrOO4Ocol();
				PTALERTH_col_18.siColId = 18;
				PTALERTH_col_18.szName = "SNOCode";
				PTALERTH_col_18.siType = 1;
				PTALERTH_col_18.lPrec = 18;
				PTALERTH_col_18.lBegPos = 5433;
				PTALERTH_col_18.lEndPos = 5452;
				PTALERTH_col_18.lMaxLen = 19;
				// SNOCode ends at 5433 + 19 = 5452 and is the last column in the record.
				temp.Add(PTALERTH_col_18);
				PTALERTH_col = temp;
			}
			{
				List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();
				//Index 'PTALERTH_PRIMARY'
				stHdrOO4Oindex PTALERTH_idx_1 = new stHdrOO4Oindex();
				PTALERTH_idx_1.szTableName = "PTALERTH";
				PTALERTH_idx_1.siIdxId = 1;
				PTALERTH_idx_1.szName = "PTALERTH_PRIMARY";
				PTALERTH_idx_1.siPrimary = 1;
				PTALERTH_idx_1.siUnique = 1;
				PTALERTH_idx_1.siFldsInKey = 1;
				// One 8-byte key column plus two gives 10.
				PTALERTH_idx_1.lKeyLen = 10;
				PTALERTH_idx_1.siColIdxId = new short[] {1};
				temp.Add(PTALERTH_idx_1);
				//Index 'PTALERTH_PTALERTKEY'
				stHdrOO4Oindex PTALERTH_idx_2 = new stHdrOO4Oindex();
				PTALERTH_idx_2.szTableName = "PTALERTH";
				PTALERTH_idx_2.siIdxId = 2;
				PTALERTH_idx_2.szName = "PTALERTH_PTALERTKEY";
				PTALERTH_idx_2.siPrimary = 0;
				PTALERTH_idx_2.siUnique = 0;
				// Must match the two entries in siColIdxId.
				PTALERTH_idx_2.siFldsInKey = 2;
				// Two 8-byte columns, 'PtAlert' and 'Audit', each add 8 + 2, for a total of 20.
				PTALERTH_idx_2.lKeyLen = 20;
				// siColId values in key order: 2 is 'PtAlert' and 14 is 'Audit'.
				PTALERTH_idx_2.siColIdxId = new short[] {2, 14};
				temp.Add(PTALERTH_idx_2);
				PTALERTH_idx = temp;
			}
			//Information of table 'PTALERTH'
			PTALERTH_tab = new stHdrOO4Otbl();
			PTALERTH_tab.szTableName = "PTALERTH";
			// Must equal the eighteen descriptors added above. Inserting a column also shifts
			// every later lBegPos and lEndPos, lRecSize, and any siColIdxId that names a shifted
			// id.
			PTALERTH_tab.siNumCol = 18;
			// 5452 + 2 = 5454.
			PTALERTH_tab.lRecSize = 5454;
			PTALERTH_tab.lBufSize = 5526;
			PTALERTH_tab.pColumn = PTALERTH_col;
			PTALERTH_tab.siNumIdx = 2;
			// The primary index is the first entry in the list, so its position is 0.
			PTALERTH_tab.siPrimaryIdx = 0;
			PTALERTH_tab.pIndex = PTALERTH_idx;
		}


    }
}
