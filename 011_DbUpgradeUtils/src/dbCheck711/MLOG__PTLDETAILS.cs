/*
 * Supplies a constant definition of the MLOG$_PTLDETAILS table: seven columns, one non-unique
 * index and a header that links both lists. The constructor creates them, and GetTableDefn returns
 * the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{

    /// <summary>
    /// The szTableName set below is MLOG$_PTLDETAILS, with a $ that the class name lacks, so the
    /// class name and the stored table name are not the same string.
    /// </summary>
    public class MLOG__PTLDETAILS
    {
        #region <<<< columns of the table >>>>

        public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }

        #endregion
        #region <<<< indexes of the table >>>>

        public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }

        #endregion
        #region <<<< the table itself >>>>

        public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }

        #endregion

        #region << Helper functions >>

        public stHdrOO4Otbl GetTableDefn()
        {
            return MLOG__PTLDETAILS_tab;
        }

        #endregion
        #region <<<< constructor >>>>

        public MLOG__PTLDETAILS()
        {
            #region <<<< object init >>>>

            // Only CHANGE_VECTOR$$ has siType 0, and only XID$$ has lPrec 0. Like the other siType
            // 2 columns, XID$$ still takes 8 positions, and the two siType 1 columns with lPrec 1
            // take 2 each.
            MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "M_ROW$$", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
				new stHdrOO4Ocol() {siColId = 3, szName = "SNAPTIME$$", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 278, lEndPos = 280, lMaxLen = 2},
				new stHdrOO4Ocol() {siColId = 5, szName = "OLD_NEW$$", siType = 1, lPrec = 1, lBegPos = 282, lEndPos = 284, lMaxLen = 2},
				new stHdrOO4Ocol() {siColId = 6, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 286, lEndPos = 542, lMaxLen = 256},
				new stHdrOO4Ocol() {siColId = 7, szName = "XID$$", siType = 2, lPrec = 0, lBegPos = 544, lEndPos = 552, lMaxLen = 8},
				};

            List<stHdrOO4Oindex> arlstIdx = new List<stHdrOO4Oindex>();
            // The key is XID$$ (siColId 7), which is 8 wide, so lKeyLen is 8 plus 2.
            arlstIdx.Add(new stHdrOO4Oindex() { szTableName = "MLOG$_PTLDETAILS", siIdxId = 1, szName = "I_MLOG$_PTLDETAILS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7, } });
            MLOG__PTLDETAILS_idx = arlstIdx;

            // lRecSize 554 is XID$$'s lEndPos of 552 plus 2. siPrimaryIdx 0 is the position of the
            // only index in the list.
            MLOG__PTLDETAILS_tab = new stHdrOO4Otbl() { szTableName = "MLOG$_PTLDETAILS", siNumCol = 7, lRecSize = 554, lBufSize = 570, pColumn = MLOG__PTLDETAILS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MLOG__PTLDETAILS_idx };

            #endregion
        }
        #endregion
    }
}
