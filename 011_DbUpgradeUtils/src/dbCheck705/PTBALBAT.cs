/*
 * Describes the fixed record layout of table PTBALBAT: five columns of mixed widths with their
 * byte offsets, two indexes, and a header holding record size and counts. The constructor builds
 * the columns, then the indexes, then the header that refers to both lists, and GetTableDefn
 * returns that header.
 */
namespace DbUpgradeUtils.dbCheck705 {
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;

	public class PTBALBAT {

		public List<stHdrOO4Ocol>		PTBALBAT_col { get; set; }
		public List<stHdrOO4Oindex>		PTBALBAT_idx { get; set; }
		public stHdrOO4Otbl				PTBALBAT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return PTBALBAT_tab; }

		public PTBALBAT() {

			// Widths vary, but each column still starts two bytes after the previous one ends.
			// Method runs from 20 to 31 with lMaxLen 11, so AsAtDate begins at 33, and Mode ends
			// at 51.
			this.PTBALBAT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
                    siColId = 1,
                    szName = "Batch",
                    siType = 2,
                    lPrec = 10, 
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
				new stHdrOO4Ocol(){
                    siColId = 2,
                    szName = "CreateDate",
                    siType = 12,
                    lPrec = 1, 
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
				new stHdrOO4Ocol(){
                    siColId = 3,
                    szName = "Method",
                    siType = 1,
                    lPrec = 10, 
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11
                },
				new stHdrOO4Ocol(){
                    siColId = 4,
                    szName = "AsAtDate",
                    siType = 12,
                    lPrec = 1, 
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
				new stHdrOO4Ocol(){
                    siColId = 5,
                    szName = "Mode",
                    siType = 2,
                    lPrec = 5, 
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
            };

			// PTBALBAT_PRIMARY keys Batch, column 1. Its lKeyLen of 10 matches that column's
			// lPrec, and it is the only index flagged primary and unique.
			this.PTBALBAT_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "PTBALBAT", siIdxId = 1, szName = "PTBALBAT_ASATDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 0, siColIdxId = new short[] {0}},
	            new stHdrOO4Oindex(){ szTableName = "PTBALBAT", siIdxId = 2, szName = "PTBALBAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
            };

			// Assigned after both lists so that pColumn and pIndex are not null. lRecSize 53 is
			// the last lEndPos, 51, plus two. siPrimaryIdx 1 is the zero-based list position of
			// PTBALBAT_PRIMARY.
			this.PTBALBAT_tab = new stHdrOO4Otbl() {
				szTableName = "PTBALBAT",
				siNumCol = 5,
				lRecSize = 53,
				lBufSize = 74,
				pColumn = this.PTBALBAT_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = this.PTBALBAT_idx
			};
		}
	}
}
