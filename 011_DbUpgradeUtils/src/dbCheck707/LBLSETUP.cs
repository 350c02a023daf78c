/*
 * Builds an in-memory definition of the LBLSETUP table: 18 column descriptors, one unique primary
 * index on column 1, and a table header that joins them. The constructor fills the column list
 * first, then the index list, then the header that points at both, so the header has to be built
 * last. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Data.OleDb;    // OleDbConnection and Oledbcommand
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Versioning;

namespace DbUpgradeUtils.dbCheck707
{
    public class LBLSETUP
    {
        /// <summary>
        /// The constructor fills this list, and the header's pColumn refers to the same list.
        /// Changes to its items show through the header, but assigning a new list here leaves the
        /// header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> LBLSETUP_col { get; set; } = null;
        public List<stHdrOO4Oindex> LBLSETUP_idx { get; set; } = null;
        public stHdrOO4Otbl LBLSETUP_tab { get; set; } = null;

        /// <summary>
        /// Returns the same header object that LBLSETUP_tab holds, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LBLSETUP_tab;
        }

        public LBLSETUP()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos. For example, column 2 runs from 10 to 61, so its length is 51 and
            // column 3 begins at 63. Every siType 2 column here is 8 long, whatever its lPrec.
            LBLSETUP_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId=1, szName="LBLSETUP_AutoDec", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=2, szName="LBLSETUP_Description", siType=96, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51},
                    new stHdrOO4Ocol {siColId=3, szName="LBLSETUP_Flags", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=4, szName="LBLSETUP_TopMgn", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=5, szName="LBLSETUP_BtmMgn", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=6, szName="LBLSETUP_LftMgn", siType=2, lPrec=5, lBegPos=93, lEndPos=101, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=7, szName="LBLSETUP_RghtMgn", siType=2, lPrec=5, lBegPos=103, lEndPos=111, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=8, szName="LBLSETUP_HrzMgn", siType=2, lPrec=5, lBegPos=113, lEndPos=121, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=9, szName="LBLSETUP_VerMgn", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=10, szName="LBLSETUP_Width", siType=2, lPrec=5, lBegPos=133, lEndPos=141, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=11, szName="LBLSETUP_Height", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=12, szName="LBLSETUP_Row", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=13, szName="LBLSETUP_Col", siType=2, lPrec=5, lBegPos=163, lEndPos=171, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=14, szName="LBLSETUP_TopInnerMgn", siType=2, lPrec=5, lBegPos=173, lEndPos=181, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=15, szName="LBLSETUP_BtmInnerMgn", siType=2, lPrec=5, lBegPos=183, lEndPos=191, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=16, szName="LBLSETUP_LftInnerMgn", siType=2, lPrec=5, lBegPos=193, lEndPos=201, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=17, szName="LBLSETUP_RghtInnerMgn", siType=2, lPrec=5, lBegPos=203, lEndPos=211, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=18, szName="LBLSETUP_Landscape", siType=2, lPrec=5, lBegPos=213, lEndPos=221, lMaxLen=8},
                };
            // lKeyLen is the key column's lMaxLen plus the two-byte gap: 8 + 2 = 10.
            LBLSETUP_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "LBLSETUP", siIdxId = 1, szName = "LBLSETUP_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } };
            // lRecSize is the last lEndPos plus 2 (221 + 2 = 223). siNumCol and siNumIdx repeat
            // the list counts by hand and must be changed along with the lists.
            LBLSETUP_tab = new stHdrOO4Otbl { szTableName = "LBLSETUP", siNumCol = 18, lRecSize = 223, lBufSize = 322, pColumn = LBLSETUP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LBLSETUP_idx };
        }
    }
}
