/*
 * Holds a hardcoded description of the PTSURG table: twenty columns in fixed ten-byte slots, an
 * index on Appointment, a primary index on PtSurg, and a header recording the record size, the
 * counts and the primary index position. The constructor builds the columns, then the indexes,
 * then the header, which stores both lists. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTSURG
    {
        #region Exist in PTSURG
        public List<stHdrOO4Ocol> PTSURG_col { get; set; }
        public List<stHdrOO4Oindex> PTSURG_idx { get; set; }
        public stHdrOO4Otbl PTSURG_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSURG_tab;
        }

        public PTSURG()
        {
            // Every column has type code 2 or 12 and lMaxLen 8, so each takes a ten-byte slot and
            // column n begins at (n - 1) x 10. IsPediatric, the 20th column, begins at 190 and
            // ends at 198. Inserting a column in the middle means shifting lBegPos and lEndPos of
            // every column after it, and lRecSize as well.
            PTSURG_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						// lPrec varies among the type code 2 columns while lMaxLen stays 8. It is
						// 10 for most of them, 5 for HeightType, WeightType and IsPediatric, and 0
						// for BMI. So lPrec does not set the slot width for this type code. The
						// type code 12 columns carry lPrec 1.
						siColId	 = 1,
						szName	 = "PtSurg",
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
						szName	 = "HeightType",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 20,
						lEndPos	 = 28,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 4,
						szName	 = "Height",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 30,
						lEndPos	 = 38,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 5,
						szName	 = "HeightADate",
						siType 	 = 12,
						lPrec	 = 1,
						lBegPos	 = 40,
						lEndPos	 = 48,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 6,
						szName	 = "HeightAUser",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 50,
						lEndPos	 = 58,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 7,
						szName	 = "Height2",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 60,
						lEndPos	 = 68,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 8,
						szName	 = "Height2ADate",
						siType 	 = 12,
						lPrec	 = 1,
						lBegPos	 = 70,
						lEndPos	 = 78,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 9,
						szName	 = "Height2AUser",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 80,
						lEndPos	 = 88,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 10,
						szName	 = "WeightType",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 90,
						lEndPos	 = 98,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 11,
						szName	 = "Weight",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 100,
						lEndPos	 = 108,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 12,
						szName	 = "WeightADate",
						siType 	 = 12,
						lPrec	 = 1,
						lBegPos	 = 110,
						lEndPos	 = 118,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 13,
						szName	 = "WeightAUser",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 120,
						lEndPos	 = 128,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 14,
						szName	 = "BMI",
						siType 	 = 2,
						lPrec	 = 0,
						lBegPos	 = 130,
						lEndPos	 = 138,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 15,
						szName	 = "Audit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 140,
						lEndPos	 = 148,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 16,
						szName	 = "ApprovalUser",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 150,
						lEndPos	 = 158,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 17,
						szName	 = "ApprovalDate",
						siType 	 = 12,
						lPrec	 = 1,
						lBegPos	 = 160,
						lEndPos	 = 168,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 18,
						szName	 = "WasteApprovalUser",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 170,
						lEndPos	 = 178,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 19,
						szName	 = "WasteApprovalDate",
						siType 	 = 12,
						lPrec	 = 1,
						lBegPos	 = 180,
						lEndPos	 = 188,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 20,
						szName	 = "IsPediatric",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 190,
						lEndPos	 = 198,
						lMaxLen	 = 8,
					},
			};
            // The non-primary index keys on siColId 2 (Appointment), and the primary index keys on
            // siColId 1 (PtSurg). Both get lKeyLen 10, which is the column's lMaxLen 8 plus 2, the
            // same per-column rule the composite keys in the other tables follow.
            PTSURG_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSURG",
						siIdxId		 = 1,
						szName		 = "PTSURG_APPTKEY",
						siPrimary 	 = 0,
						siUnique	 = 0,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {2 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSURG",
						siIdxId		 = 2,
						szName		 = "PTSURG_PRIMARY",
						siPrimary 	 = 1,
						siUnique	 = 1,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {1 },
					},
			};
            // lRecSize 200 is twenty ten-byte slots, that is IsPediatric's lEndPos 198 plus 2.
            // siPrimaryIdx 1 is the zero-based position of PTSURG_PRIMARY in PTSURG_idx. siNumCol
            // 20 and siNumIdx 2 are written out rather than taken from the list counts, so they
            // must change together with the lists.
            PTSURG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSURG",
                siNumCol = 20,
                lRecSize = 200,
                lBufSize = 314,
                pColumn = PTSURG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSURG_idx,
            };

        }
    }
}
