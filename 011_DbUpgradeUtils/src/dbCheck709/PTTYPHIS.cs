/*
 * Hardcoded layout of the PTTYPHIS table: the PTTYPES columns in the same order behind a leading
 * Id column, which shifts each of them ten bytes. It adds a primary index on Id and a second index
 * on Patient and PatType. The constructor builds the columns, then the indexes, then the header
 * that stores both lists; GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTTYPHIS
    {
        #region Exist in PTTYPHIS
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPHIS_tab;
        }

        public PTTYPHIS()
        {
            // Id fills bytes 0 to 8, so Patient moves from 0 to 10 compared with PTTYPES, and
            // Audit from 29 to 39.
            PTTYPHIS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
					{
						siColId	 = 1,
						szName	 = "Id",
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
						szName	 = "PatType",
						siType 	 = 96,
						lPrec	 = 6,
						lBegPos	 = 20,
						lEndPos	 = 27,
						lMaxLen	 = 7,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 4,
						szName	 = "Deleted",
						siType 	 = 2,
						lPrec	 = 5,
						lBegPos	 = 29,
						lEndPos	 = 37,
						lMaxLen	 = 8,
					},
				new stHdrOO4Ocol
					{
						siColId	 = 5,
						szName	 = "Audit",
						siType 	 = 2,
						lPrec	 = 10,
						lBegPos	 = 39,
						lEndPos	 = 47,
						lMaxLen	 = 8,
					},
			};
            // Here the primary index comes first, so the header's siPrimaryIdx is 0 rather than 1.
            // The second index's siColIdxId {2, 3} are column ids (Patient, PatType), giving
            // lKeyLen (8 + 2) + (7 + 2) = 19.
            PTTYPHIS_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex
					{
						szTableName	 = "PTTYPHIS",
						siIdxId		 = 1,
						szName		 = "PTTYPHIS_PRIMARY",
						siPrimary 	 = 1,
						siUnique	 = 1,
						siFldsInKey	 = 1,
						lKeyLen		 = 10,
						siColIdxId	 = new short[] {1 },
					},
				new stHdrOO4Oindex
					{
						szTableName	 = "PTTYPHIS",
						siIdxId		 = 2,
						szName		 = "PTTYPHIS_PTTYPE",
						siPrimary 	 = 0,
						siUnique	 = 0,
						siFldsInKey	 = 2,
						lKeyLen		 = 19,
						siColIdxId	 = new short[] {2, 3 },
					},
			};
            // lRecSize 49 is Audit's lEndPos 47 plus 2. siNumIdx 2 must match the two entries in
            // PTTYPHIS_idx.
            PTTYPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx,
            };

        }
    }
}
