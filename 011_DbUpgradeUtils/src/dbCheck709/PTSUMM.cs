/*
 * Builds a fixed, in-memory description of the PTSUMM table: nine columns with type codes,
 * precisions and byte offsets within a record, two indexes over those columns, and a header that
 * counts both and holds the two lists. The constructor fills the column list, then the index list,
 * then the header; GetTableDefn returns that header. Nothing here reads or writes a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTSUMM
    {
        #region Exist in PTSUMM
        public List<stHdrOO4Ocol> PTSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMM_idx { get; set; }
        public stHdrOO4Otbl PTSUMM_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMM_tab;
        }

        public PTSUMM()
        {
            // Each column's slot starts two bytes past the previous lEndPos, and lEndPos is
            // lBegPos plus lMaxLen. For example, Patient ends at 8, so SummCode begins at 10.
            // OverrideNote has lPrec 4000 and lMaxLen 4001, so it spans 161 to 4162.
            PTSUMM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = 1,
						szName	 = "Patient",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 0,
						lEndPos	 = 8,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 2,
						szName	 = "SummCode",
						siType 	 = 96,
						lPrec	 = 6,
						lBegPos	 = 10,
						lEndPos	 = 17,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 3,
						szName	 = "Value1",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 19,
						lEndPos	 = 50,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 4,
						szName	 = "Value2",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 52,
						lEndPos	 = 83,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 5,
						szName	 = "Audit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 85,
						lEndPos	 = 93,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 6,
						szName	 = "Value1Override",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 95,
						lEndPos	 = 126,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 7,
						szName	 = "Value2Override",
						siType 	 = 1,
						lPrec	 = 30,
						lBegPos	 = 128,
						lEndPos	 = 159,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 8,
						szName	 = "OverrideNote",
						siType 	 = 1,
						lPrec	 = 4000,
						lBegPos	 = 161,
						lEndPos	 = 4162,
						lMaxLen	 = 4001,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 9,
						szName	 = "OverrideAudit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 4164,
						lEndPos	 = 4172,
						lMaxLen	 = 8,
					},
			};
            // siColIdxId lists column ids (siColId), not list positions, and siFldsInKey equals
            // its length. lKeyLen matches the sum of lMaxLen + 2 over the key columns:
            // PTSUMM_PRIMARY on Patient and SummCode gives (8 + 2) + (7 + 2) = 19.
            PTSUMM_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMM",
						siIdxId		 = 1,
						szName		 = "PTSUMM_PATIENTKEY",
						siPrimary 	 = 0,
						siUnique	 = 0,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {1 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMM",
						siIdxId		 = 2,
						szName		 = "PTSUMM_PRIMARY",
						siPrimary 	 = 1,
						siUnique	 = 1,
						siFldsInKey	 = 2,
						lKeyLen		 = 19,
						siColIdxId	 = new short[] {1, 2 },
					},
			};
            // The header is built last because its initializer reads PTSUMM_col and PTSUMM_idx;
            // any earlier and pColumn and pIndex would get null. lRecSize 4174 is OverrideAudit's
            // lEndPos 4172 plus 2. siPrimaryIdx 1 is the zero-based position of PTSUMM_PRIMARY in
            // the list, although its siIdxId is 2.
            PTSUMM_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMM_idx,
            };

        }
    }
}
