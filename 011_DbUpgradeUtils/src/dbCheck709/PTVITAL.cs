using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PTVITAL table: 16 columns and two indexes.
    /// </summary>
    public class PTVITAL
    {
        #region Exist in PTVITAL
        /// <summary>
        /// Entries are in siColId order, and each lBegPos is the previous lEndPos + 2.
        /// </summary>
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; }
        public List<stHdrOO4Oindex> PTVITAL_idx { get; set; }
        /// <summary>
        /// Built from the two lists above. siNumCol is 16 and siNumIdx is 2.
        /// </summary>
        public stHdrOO4Otbl PTVITAL_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the shared instance, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITAL_tab;
        }

        public PTVITAL()
        {
            // Error and Artifact are type 96 with lPrec 7, giving lMaxLen 8, so they keep the
            // 10-byte stride. VitMon has lPrec 6 and takes 7 bytes, so it ends at 147 and Deleted
            // begins at 149 rather than 150.
            PTVITAL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = (short)1,
						szName	 = "PtVital",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)0,
						lEndPos	 = (long)8,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)2,
						szName	 = "Appointment",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)10,
						lEndPos	 = (long)18,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)3,
						szName	 = "EntryMode",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)20,
						lEndPos	 = (long)28,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)4,
						szName	 = "EntryTime",
						siType 	 = (short)12,
						lPrec	 = (long)1,
						lBegPos	 = (long)30,
						lEndPos	 = (long)38,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)5,
						szName	 = "Error",
						siType 	 = (short)96,
						lPrec	 = (long)7,
						lBegPos	 = (long)40,
						lEndPos	 = (long)48,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)6,
						szName	 = "Artifact",
						siType 	 = (short)96,
						lPrec	 = (long)7,
						lBegPos	 = (long)50,
						lEndPos	 = (long)58,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)7,
						szName	 = "HeartRate",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)60,
						lEndPos	 = (long)68,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)8,
						szName	 = "Temperature",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)70,
						lEndPos	 = (long)78,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)9,
						szName	 = "RespRate",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)80,
						lEndPos	 = (long)88,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)10,
						szName	 = "SystolicBP",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)90,
						lEndPos	 = (long)98,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)11,
						szName	 = "DiastolicBP",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)100,
						lEndPos	 = (long)108,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)12,
						szName	 = "SpO2",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)110,
						lEndPos	 = (long)118,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)13,
						szName	 = "ECO2",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)120,
						lEndPos	 = (long)128,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)14,
						szName	 = "Audit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)130,
						lEndPos	 = (long)138,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)15,
						szName	 = "VitMon",
						siType 	 = (short)96,
						lPrec	 = (long)6,
						lBegPos	 = (long)140,
						lEndPos	 = (long)147,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)16,
						szName	 = "Deleted",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)149,
						lEndPos	 = (long)157,
						lMaxLen	 = 8,
					},
			};
            // The key columns in APPTENTRYTIMEKEY are not adjacent: Appointment is column 2 and
            // EntryTime is column 4. Its length is (8 + 2) + (8 + 2) = 20.
            PTVITAL_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTVITAL",
						siIdxId		 = (short)1,
						szName		 = "PTVITAL_APPTENTRYTIMEKEY",
						siPrimary 	 = (short)0,
						siUnique	 = (short)0,
						siFldsInKey	 = (short)2,
						lKeyLen		 = (long)20,
						siColIdxId	 = new short[] {(short)2, (short)4 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTVITAL",
						siIdxId		 = (short)2,
						szName		 = "PTVITAL_PRIMARY",
						siPrimary 	 = (short)1,
						siUnique	 = (short)1,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)1 },
					},
			};
            // lRecSize is Deleted's lEndPos 157 + 2 = 159. PTVITAL_PRIMARY is the second list
            // entry, so siPrimaryIdx is 1.
            PTVITAL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVITAL",
                siNumCol = (short)16,
                lRecSize = (long)159,
                lBufSize = (long)234,
                pColumn = PTVITAL_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)1,
                pIndex = PTVITAL_idx,
            };

        }
    }
}
