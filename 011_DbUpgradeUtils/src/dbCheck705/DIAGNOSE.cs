/*
 * Gives the hard-coded layout of the DIAGNOSE table: five columns, two indexes and the table
 * record tying them together, which GetTableDefn returns. The primary index is not first in the
 * index list, and the table record's siPrimaryIdx reflects that.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DIAGNOSE
    {
        public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNOSE_idx { get; set; }
        public stHdrOO4Otbl DIAGNOSE_tab { get; set; }

        /// <summary>
        /// Hands back the DIAGNOSE_tab property as it stands, including any replacement set after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DIAGNOSE_tab;
        }

        public DIAGNOSE()
        {
            // Columns sit two bytes apart: Auto ends at 8 and Complaint starts at 10. Diag_Desc
            // spans 30 to 30+256=286, its lMaxLen being lPrec 255 plus one, while the siType 2
            // columns take 8 bytes.
            this.DIAGNOSE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Complaint",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LineNum",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Diag_Desc",
                    siType = 96,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 288,
                    lEndPos = 297,
                    lMaxLen = 9
                }
            };

            this.DIAGNOSE_idx = new List<stHdrOO4Oindex>
            {
				new stHdrOO4Oindex 
				{
                    // A non-unique secondary index on Complaint (column 2), listed before the
                    // primary one. Its lKeyLen 10 is Complaint's lMaxLen 8 plus two.
                    szTableName = "DIAGNOSE",
				    siIdxId = 1, 
				    szName = "DIAGNOSE_COMPLAINT", 
				    siPrimary = 0, 
				    siUnique = 0,
                    siFldsInKey = 1, 
				    lKeyLen = 10, 
				    siColIdxId = new short[]{2} 
				},
				new stHdrOO4Oindex 
				{
                    szTableName = "DIAGNOSE",
				    siIdxId = 2, 
				    szName = "DIAGNOSE_PRIMARY", 
				    siPrimary = 1, 
				    siUnique = 1,
                    siFldsInKey = 1, 
				    lKeyLen = 10, 
				    siColIdxId = new short[]{1} 
				}
			};

            // siPrimaryIdx 1 is the zero-based position of DIAGNOSE_PRIMARY in pIndex, not its
            // siIdxId 2, so reordering the index list must change it. lRecSize 299 is DiagCode's
            // lEndPos 297 plus two.
            this.DIAGNOSE_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGNOSE",
                siNumCol = 5,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = DIAGNOSE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DIAGNOSE_idx
            };
        }
    }
}
#pragma warning restore 1591
