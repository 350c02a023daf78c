/*
 * Hardcoded layout of the PTTYPES table: four columns, one two-column primary index, and a header
 * built from both lists after they exist. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTTYPES
    {
        #region Exist in PTTYPES
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public stHdrOO4Otbl PTTYPES_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPES_tab;
        }

        public PTTYPES()
        {
            // Slots follow the two-byte gap rule: PatType (lMaxLen 7) ends at 17, so Deleted
            // starts at 19.
            PTTYPES_col = new List<stHdrOO4Ocol>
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
						szName	 = "PatType",
						siType 	 = 96,
						lPrec	 = 6,
						lBegPos	 = 10,
						lEndPos	 = 17,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 3,
						szName	 = "Deleted",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 19,
						lEndPos	 = 27,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 4,
						szName	 = "Audit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 29,
						lEndPos	 = 37,
						lMaxLen	 = 8,
					},
			};
            // The only index is the primary key, on Patient then PatType. Its lKeyLen 19 adds
            // Patient's 8 + 2 and PatType's 7 + 2.
            PTTYPES_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTTYPES",
						siIdxId		 = 1,
						szName		 = "PTTYPES_PRIMARY",
						siPrimary 	 = 1,
						siUnique	 = 1,
						siFldsInKey	 = 2,
						lKeyLen		 = 19,
						siColIdxId	 = new short[] {1, 2 },
					},
			};
            // With a single index, siPrimaryIdx is 0, its position in PTTYPES_idx. lRecSize 39 is
            // Audit's lEndPos 37 plus the two-byte gap.
            PTTYPES_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTTYPES_idx,
            };

        }
    }
}
