/*
 * Describes the PTSUMMH table as fixed data: a leading PtSummH column, then the same columns in
 * the same order as PTSUMM, plus two indexes and a header that ties them together. The constructor
 * must fill the column and index lists before the header, because the header stores both.
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTSUMMH
    {
        #region Exist in PTSUMMH
        public List<stHdrOO4Ocol> PTSUMMH_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMMH_idx { get; set; }
        public stHdrOO4Otbl PTSUMMH_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMMH_tab;
        }

        public PTSUMMH()
        {
            // The leading PtSummH column takes bytes 0 to 8, so every later column sits ten bytes
            // further on than the same-named column in PTSUMM. The two-byte gap between slots
            // still holds: Patient ends at 18 and SummCode starts at 20, and OverrideAudit ends at
            // 4182 instead of 4172.
            PTSUMMH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = 1,
						szName	 = "PtSummH",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 0,
						lEndPos	 = 8,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 2,
						szName	 = "Patient",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 10,
						lEndPos	 = 18,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 3,
						szName	 = "SummCode",
						siType 	 = 96,
						lPrec	 = 6,
						lBegPos	 = 20,
						lEndPos	 = 27,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 4,
						szName	 = "Value1",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 29,
						lEndPos	 = 60,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 5,
						szName	 = "Value2",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 62,
						lEndPos	 = 93,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 6,
						szName	 = "Audit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 95,
						lEndPos	 = 103,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 7,
						szName	 = "Value1Override",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 105,
						lEndPos	 = 136,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 8,
						szName	 = "Value2Override",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 138,
						lEndPos	 = 169,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 9,
						szName	 = "OverrideNote",
						siType 	 = 1,
						lPrec	 = 4000,
						lBegPos	 = 171,
						lEndPos	 = 4172,
						lMaxLen	 = 4001,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 10,
						szName	 = "OverrideAudit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 4174,
						lEndPos	 = 4182,
						lMaxLen	 = 8,
					},
			};
            // Both keys are single columns with lMaxLen 8, so each has lKeyLen 8 + 2 = 10.
            // PTSUMMH_PATIENTKEY points at siColId 2 (Patient), and the primary key points at
            // siColId 1 (PtSummH).
            PTSUMMH_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMMH",
						siIdxId		 = 1,
						szName		 = "PTSUMMH_PATIENTKEY",
						siPrimary 	 = 0,
						siUnique	 = 0,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {2 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMMH",
						siIdxId		 = 2,
						szName		 = "PTSUMMH_PRIMARY",
						siPrimary 	 = 1,
						siUnique	 = 1,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {1 },
					},
			};
            // lRecSize 4184 is OverrideAudit's lEndPos 4182 plus 2. siPrimaryIdx is 1 because
            // PTSUMMH_PRIMARY is the second entry in PTSUMMH_idx, so reordering that list means
            // changing this value too. siNumCol and siNumIdx are literals rather than list counts,
            // so they must be updated by hand whenever a list changes.
            PTSUMMH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMMH",
                siNumCol = 10,
                lRecSize = 4184,
                lBufSize = 4210,
                pColumn = PTSUMMH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMMH_idx,
            };

        }
    }
}
