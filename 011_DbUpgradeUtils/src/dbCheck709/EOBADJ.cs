/*
 * Builds a fixed description of the EOBADJ table: seven column entries, one primary index on
 * EOBAdj, and a header holding both lists, returned by GetTableDefn. Columns are laid out end to
 * start with a two-byte gap, and the header's counts and sizes are literals that track the lists.
 */
using System.Collections.Generic;

using Generic = System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }

        /// <summary>
        /// Returns EOBADJ_tab as the constructor set it, or as replaced through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBADJ_tab;
        }


        public EOBADJ()
        {
            EOBADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The siType 2 columns take 8 bytes whatever their lPrec, which is 10, 0 or 5
                    // here, and Date, siType 12, also takes 8. AdjReason (96) and ReferenceId (1)
                    // take lPrec plus 1, giving 3 and 101 bytes. Worked: AdjReason spans 30 to 33,
                    // so Amount begins at 35.
                    siColId = 1,
                    szName = "EOBAdj",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "EOBTSet",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "AdjReason",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 30,
                    lEndPos = 33,
                    lMaxLen = 3 },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 35,
                    lEndPos = 43,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "AdjStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 45,
                    lEndPos = 53,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "ReferenceId",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 55,
                    lEndPos = 156,
                    lMaxLen = 101 }
            };

            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "EOBADJ";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "EOBADJ_PRIMARY";
            idxDef1.siPrimary = 1;
            idxDef1.siUnique = 1;
            idxDef1.siFldsInKey = 1;
            // lKeyLen 10 is EOBAdj's lMaxLen 8 plus 2, and siColIdxId 1 is its siColId.
            idxDef1.lKeyLen = 10;
            idxDef1.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef1);




            EOBADJ_idx = idxList;

            // lRecSize 158 is ReferenceId's lEndPos 156 plus 2, and lBufSize 186 is set directly,
            // 28 higher. siNumCol 7 and siNumIdx 1 must match the lists, and siPrimaryIdx 0 is the
            // position of the only index.
            EOBADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBADJ",
                siNumCol = 7,
                lRecSize = 158,
                lBufSize = 186,
                pColumn = EOBADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBADJ_idx
            };
        }

    }
}
