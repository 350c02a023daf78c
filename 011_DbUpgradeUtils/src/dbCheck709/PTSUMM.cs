using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PTSUMM table. The upgrade check compares its columns, indexes and
    /// record sizes with the installed database.
    /// </summary>
    public class PTSUMM
    {
        #region Exist in PTSUMM
        /// <summary>
        /// Column entries are kept in siColId order. Each entry begins two bytes past the previous
        /// lEndPos: Patient ends at 8, so SummCode begins at 10.
        /// </summary>
        public List<stHdrOO4Ocol> PTSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMM_idx { get; set; }
        /// <summary>
        /// This is built from the two lists above, so any change to them must also be made to its
        /// counts and sizes.
        /// </summary>
        public stHdrOO4Otbl PTSUMM_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the same instance on every call. No copy is made, so changes made by a caller
        /// are seen by later callers.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMM_tab;
        }

        public PTSUMM()
        {
            // In these entries lMaxLen is lEndPos minus lBegPos, for example 50 - 19 = 31 for
            // Value1. Type 1 and type 96 columns hold lPrec + 1 bytes, so 30 gives 31 and 6 gives
            // 7. Type 2 columns hold 8 bytes whatever their lPrec.
            PTSUMM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = (short)1,
						szName	 = "Patient",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)0,
						lEndPos	 = (long)8,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)2,
						szName	 = "SummCode",
						siType 	 = (short)96,
						lPrec	 = (long)6,
						lBegPos	 = (long)10,
						lEndPos	 = (long)17,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)3,
						szName	 = "Value1",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)19,
						lEndPos	 = (long)50,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)4,
						szName	 = "Value2",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)52,
						lEndPos	 = (long)83,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)5,
						szName	 = "Audit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)85,
						lEndPos	 = (long)93,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)6,
						szName	 = "Value1Override",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)95,
						lEndPos	 = (long)126,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)7,
						szName	 = "Value2Override",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)128,
						lEndPos	 = (long)159,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)8,
						szName	 = "OverrideNote",
						siType 	 = (short)1,
						lPrec	 = (long)4000,
						lBegPos	 = (long)161,
						lEndPos	 = (long)4162,
						lMaxLen	 = 4001,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)9,
						szName	 = "OverrideAudit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)4164,
						lEndPos	 = (long)4172,
						lMaxLen	 = 8,
					},
			};
            // Key length is the sum of lMaxLen + 2 for each key column. PATIENTKEY is 8 + 2 = 10.
            // PRIMARY is (8 + 2) + (7 + 2) = 19. siColIdxId holds siColId values, and its length
            // must equal siFldsInKey.
            PTSUMM_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMM",
						siIdxId		 = (short)1,
						szName		 = "PTSUMM_PATIENTKEY",
						siPrimary 	 = (short)0,
						siUnique	 = (short)0,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)1 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMM",
						siIdxId		 = (short)2,
						szName		 = "PTSUMM_PRIMARY",
						siPrimary 	 = (short)1,
						siUnique	 = (short)1,
						siFldsInKey	 = (short)2,
						lKeyLen		 = (long)19,
						siColIdxId	 = new short[] {(short)1, (short)2 },
					},
			};
            // lRecSize is the last column's lEndPos + 2, so 4172 + 2 = 4174. siPrimaryIdx is the
            // zero-based list position of the primary index: PTSUMM_PRIMARY is the second entry,
            // so the value is 1 even though its siIdxId is 2.
            PTSUMM_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMM",
                siNumCol = (short)9,
                lRecSize = (long)4174,
                lBufSize = (long)4194,
                pColumn = PTSUMM_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)1,
                pIndex = PTSUMM_idx,
            };

        }
    }
}
