using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PTTYPHIS table. Its columns are those of PTTYPES with Id added in
    /// front, so every later offset is 10 bytes higher.
    /// </summary>
    public class PTTYPHIS
    {
        #region Exist in PTTYPHIS
        /// <summary>
        /// Entries are in siColId order, and each lBegPos is the previous lEndPos + 2.
        /// </summary>
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        /// <summary>
        /// Built from the two lists above. Its counts are 5 columns and 2 indexes.
        /// </summary>
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the shared instance, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPHIS_tab;
        }

        public PTTYPHIS()
        {
            // PatType spans 20 to 27, with lMaxLen 7.
            PTTYPHIS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = (short)1,
						szName	 = "Id",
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
						szName	 = "PatType",
						siType 	 = (short)96,
						lPrec	 = (long)6,
						lBegPos	 = (long)20,
						lEndPos	 = (long)27,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)4,
						szName	 = "Deleted",
						siType 	 = (short)2,
						lPrec	 = (long)5,
						lBegPos	 = (long)29,
						lEndPos	 = (long)37,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = (short)5,
						szName	 = "Audit",
						siType 	 = (short)2,
						lPrec	 = (long)10,
						lBegPos	 = (long)39,
						lEndPos	 = (long)47,
						lMaxLen	 = 8,
					},
			};
            // The primary index is listed first here, unlike PTSUMM, so siPrimaryIdx is 0 rather
            // than 1. The PTTYPE key (Patient, PatType) is non-unique, with length 10 + 9 = 19.
            PTTYPHIS_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTTYPHIS",
						siIdxId		 = (short)1,
						szName		 = "PTTYPHIS_PRIMARY",
						siPrimary 	 = (short)1,
						siUnique	 = (short)1,
						siFldsInKey	 = (short)1,
						lKeyLen		 = (long)10,
						siColIdxId	 = new short[] {(short)1 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTTYPHIS",
						siIdxId		 = (short)2,
						szName		 = "PTTYPHIS_PTTYPE",
						siPrimary 	 = (short)0,
						siUnique	 = (short)0,
						siFldsInKey	 = (short)2,
						lKeyLen		 = (long)19,
						siColIdxId	 = new short[] {(short)2, (short)3 },
					},
			};
            // lRecSize is Audit's lEndPos 47 + 2 = 49. If the order of the index list changes,
            // siPrimaryIdx must change with it.
            PTTYPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPHIS",
                siNumCol = (short)5,
                lRecSize = (long)49,
                lBufSize = (long)66,
                pColumn = PTTYPHIS_col,
                siNumIdx = (short)2,
                siPrimaryIdx = (short)0,
                pIndex = PTTYPHIS_idx,
            };

        }
    }
}
