using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PTSUMMH table. Its columns are those of PTSUMM with PtSummH added in
    /// front, so every later offset is 10 bytes higher.
    /// </summary>
    public class PTSUMMH
    {
        #region Exist in PTSUMMH
        /// <summary>
        /// Entries are kept in siColId order. Each lBegPos is the previous lEndPos + 2.
        /// </summary>
        public List<stHdrOO4Ocol> PTSUMMH_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMMH_idx { get; set; }
        /// <summary>
        /// Built from the two lists above. Its siNumCol and siNumIdx must match their counts, which
        /// are 10 and 2.
        /// </summary>
        public stHdrOO4Otbl PTSUMMH_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the shared instance itself, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMMH_tab;
        }

        public PTSUMMH()
        {
            // lMaxLen is lEndPos minus lBegPos, for example 4172 - 171 = 4001 for OverrideNote,
            // which has lPrec 4000.
            PTSUMMH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = (short)1,
						szName	 = "PtSummH",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)0,
						lEndPos	 = (long)8,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)2,
						szName	 = "Patient",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)10,
						lEndPos	 = (long)18,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)3,
						szName	 = "SummCode",
						siType 	 = (short)96,
						lPrec	 = (long)6,
						lBegPos	 = (long)20,
						lEndPos	 = (long)27,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)4,
						szName	 = "Value1",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)29,
						lEndPos	 = (long)60,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)5,
						szName	 = "Value2",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)62,
						lEndPos	 = (long)93,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)6,
						szName	 = "Audit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)95,
						lEndPos	 = (long)103,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)7,
						szName	 = "Value1Override",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)105,
						lEndPos	 = (long)136,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)8,
						szName	 = "Value2Override",
						siType 	 = (short)1,
						lPrec	 = (long)30,
						lBegPos	 = (long)138,
						lEndPos	 = (long)169,
						lMaxLen	 = 31,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)9,
						szName	 = "OverrideNote",
						siType 	 = (short)1,
						lPrec	 = (long)4000,
						lBegPos	 = (long)171,
						lEndPos	 = (long)4172,
						lMaxLen	 = 4001,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)10,
						szName	 = "OverrideAudit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)4174,
						lEndPos	 = (long)4182,
						lMaxLen	 = 8,
					},
			};
            // Unlike PTSUMM, the primary key here is the single column 1 (PtSummH), and Patient
            // (column 2) is a non-unique key. Each key is 8 + 2 = 10 bytes long.
            PTSUMMH_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMMH",
						siIdxId		 = (short)1,
						szName		 = "PTSUMMH_PATIENTKEY",
						siPrimary 	 = (short)0,
						siUnique	 = (short)0,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)2 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTSUMMH",
						siIdxId		 = (short)2,
						szName		 = "PTSUMMH_PRIMARY",
						siPrimary 	 = (short)1,
						siUnique	 = (short)1,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)1 },
					},
			};
            // lRecSize is 4182 + 2 = 4184. The primary index is the second list entry, so
            // siPrimaryIdx is 1.
            PTSUMMH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMMH",
                siNumCol = (short)10,
                lRecSize = (long)4184,
                lBufSize = (long)4210,
                pColumn = PTSUMMH_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)1,
                pIndex = PTSUMMH_idx,
            };

        }
    }
}
