using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PTSURG table, with 20 columns. Every column's lMaxLen is 8, so the
    /// columns sit at a fixed 10-byte stride: column n begins at (n - 1) * 10.
    /// </summary>
    public class PTSURG
    {
        #region Exist in PTSURG
        /// <summary>
        /// Entries are in siColId order. Inserting a column shifts every later lBegPos and lEndPos
        /// and also changes lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> PTSURG_col { get; set; }
        public List<stHdrOO4Oindex> PTSURG_idx { get; set; }
        /// <summary>
        /// Built from the two lists above. siNumCol must stay equal to the 20 column entries.
        /// </summary>
        public stHdrOO4Otbl PTSURG_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the shared instance, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSURG_tab;
        }

        /// <summary>
        /// Fills all three properties. PTSURG_tab holds references to the two lists built just
        /// before it, so the lists must be created first.
        /// </summary>
        public PTSURG()
        {
            // Type 2 columns take 8 bytes whether lPrec is 10, 5 or 0, as BMI shows. Type 12
            // columns also take 8 bytes with lPrec 1.
            PTSURG_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = (short)1,
						szName	 = "PtSurg",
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
						szName	 = "HeightType",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)20,
						lEndPos	 = (long)28,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)4,
						szName	 = "Height",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)30,
						lEndPos	 = (long)38,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)5,
						szName	 = "HeightADate",
						siType 	 = (short)12,
						lPrec	 = (long)1,
						lBegPos	 = (long)40,
						lEndPos	 = (long)48,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)6,
						szName	 = "HeightAUser",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)50,
						lEndPos	 = (long)58,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)7,
						szName	 = "Height2",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)60,
						lEndPos	 = (long)68,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)8,
						szName	 = "Height2ADate",
						siType 	 = (short)12,
						lPrec	 = (long)1,
						lBegPos	 = (long)70,
						lEndPos	 = (long)78,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)9,
						szName	 = "Height2AUser",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)80,
						lEndPos	 = (long)88,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)10,
						szName	 = "WeightType",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)90,
						lEndPos	 = (long)98,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)11,
						szName	 = "Weight",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)100,
						lEndPos	 = (long)108,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)12,
						szName	 = "WeightADate",
						siType 	 = (short)12,
						lPrec	 = (long)1,
						lBegPos	 = (long)110,
						lEndPos	 = (long)118,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)13,
						szName	 = "WeightAUser",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)120,
						lEndPos	 = (long)128,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)14,
						szName	 = "BMI",
						siType 	 = (short)2,
						lPrec	 = (long)0,
						lBegPos	 = (long)130,
						lEndPos	 = (long)138,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)15,
						szName	 = "Audit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)140,
						lEndPos	 = (long)148,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)16,
						szName	 = "ApprovalUser",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)150,
						lEndPos	 = (long)158,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)17,
						szName	 = "ApprovalDate",
						siType 	 = (short)12,
						lPrec	 = (long)1,
						lBegPos	 = (long)160,
						lEndPos	 = (long)168,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)18,
						szName	 = "WasteApprovalUser",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)170,
						lEndPos	 = (long)178,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)19,
						szName	 = "WasteApprovalDate",
						siType 	 = (short)12,
						lPrec	 = (long)1,
						lBegPos	 = (long)180,
						lEndPos	 = (long)188,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)20,
						szName	 = "IsPediatric",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)190,
						lEndPos	 = (long)198,
						lMaxLen	 = 8,
					},
			};
            // Appointment (column 2) is a non-unique key, and PtSurg (column 1) is the unique
            // primary key. Each key is 8 + 2 = 10 bytes.
            PTSURG_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSURG",
						siIdxId		 = (short)1,
						szName		 = "PTSURG_APPTKEY",
						siPrimary 	 = (short)0,
						siUnique	 = (short)0,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)2 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSURG",
						siIdxId		 = (short)2,
						szName		 = "PTSURG_PRIMARY",
						siPrimary 	 = (short)1,
						siUnique	 = (short)1,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)1 },
					},
			};
            // lRecSize is IsPediatric's lEndPos 198 + 2 = 200. siPrimaryIdx 1 is the zero-based
            // position of PTSURG_PRIMARY in the index list.
            PTSURG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSURG",
                siNumCol = (short)20,
                lRecSize = (long)200,
                lBufSize = (long)314,
                pColumn = PTSURG_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)1,
                pIndex = PTSURG_idx,
            };

        }
    }
}
