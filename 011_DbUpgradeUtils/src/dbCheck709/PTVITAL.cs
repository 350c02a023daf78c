/*
 * Hardcoded layout of the PTVITAL table: sixteen columns with byte offsets, a two-column index on
 * Appointment and EntryTime, a primary index on PtVital, and a header built from the two lists.
 * The constructor builds them in that order because the header stores both lists. GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTVITAL
    {
        #region Exist in PTVITAL
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; }
        public List<stHdrOO4Oindex> PTVITAL_idx { get; set; }
        public stHdrOO4Otbl PTVITAL_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITAL_tab;
        }

        public PTVITAL()
        {
            // In every type code 96 column here, lMaxLen is lPrec + 1. So Error and Artifact
            // (lPrec 7) fill a full 8-byte slot like the type 2 and 12 columns, and the ten-byte
            // steps hold through Audit at 130. VitMon (lPrec 6) is one byte shorter and ends at
            // 147, so Deleted starts at 149 rather than 150.
            PTVITAL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = 1,
						szName	 = "PtVital",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 0,
						lEndPos	 = 8,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 2,
						szName	 = "Appointment",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 10,
						lEndPos	 = 18,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 3,
						szName	 = "EntryMode",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 20,
						lEndPos	 = 28,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 4,
						szName	 = "EntryTime",
						siType 	 = 12,
						lPrec	 = 1,
						lBegPos	 = 30,
						lEndPos	 = 38,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 5,
						szName	 = "Error",
						siType 	 = 96,
						lPrec	 = 7,
						lBegPos	 = 40,
						lEndPos	 = 48,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 6,
						szName	 = "Artifact",
						siType 	 = 96,
						lPrec	 = 7,
						lBegPos	 = 50,
						lEndPos	 = 58,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 7,
						szName	 = "HeartRate",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 60,
						lEndPos	 = 68,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 8,
						szName	 = "Temperature",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 70,
						lEndPos	 = 78,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 9,
						szName	 = "RespRate",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 80,
						lEndPos	 = 88,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 10,
						szName	 = "SystolicBP",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 90,
						lEndPos	 = 98,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 11,
						szName	 = "DiastolicBP",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 100,
						lEndPos	 = 108,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 12,
						szName	 = "SpO2",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 110,
						lEndPos	 = 118,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 13,
						szName	 = "ECO2",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 120,
						lEndPos	 = 128,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 14,
						szName	 = "Audit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 130,
						lEndPos	 = 138,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 15,
						szName	 = "VitMon",
						siType 	 = 96,
						lPrec	 = 6,
						lBegPos	 = 140,
						lEndPos	 = 147,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 16,
						szName	 = "Deleted",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 149,
						lEndPos	 = 157,
						lMaxLen	 = 8,
					},
			};
            // The first index keys on siColId 2 and 4, Appointment and EntryTime, and skips column
            // 3. Its lKeyLen 20 is (8 + 2) + (8 + 2), since both columns have lMaxLen 8.
            PTVITAL_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTVITAL",
						siIdxId		 = 1,
						szName		 = "PTVITAL_APPTENTRYTIMEKEY",
						siPrimary 	 = 0,
						siUnique	 = 0,
						siFldsInKey	 = 2,
						lKeyLen		 = 20,
						siColIdxId	 = new short[] {2, 4 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTVITAL",
						siIdxId		 = 2,
						szName		 = "PTVITAL_PRIMARY",
						siPrimary 	 = 1,
						siUnique	 = 1,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {1 },
					},
			};
            // lRecSize 159 is Deleted's lEndPos 157 plus 2. siPrimaryIdx 1 points at
            // PTVITAL_PRIMARY, the second entry in PTVITAL_idx, whose siIdxId is 2. siNumCol 16
            // and siNumIdx 2 are literals, not list counts, so they must be updated by hand along
            // with the lists.
            PTVITAL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVITAL",
                siNumCol = 16,
                lRecSize = 159,
                lBufSize = 234,
                pColumn = PTVITAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTVITAL_idx,
            };

        }
    }
}
