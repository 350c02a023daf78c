/*
 * Builds a fixed description of the EMAILSET table: seven column entries, one primary index on
 * FromAddress, and a header holding both lists, returned by GetTableDefn. Each column starts two
 * bytes after the previous one ends and spans lMaxLen bytes, so the header's record size follows
 * from where the last column ends.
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
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }

        /// <summary>
        /// Returns EMAILSET_tab as built in the constructor, or as replaced through its public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILSET_tab;
        }


        public EMAILSET()
        {
            EMAILSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // For the siType 1 columns, lMaxLen is lPrec plus 1 (255 to 256, 100 to 101).
                    // SmtpPort and UseSSL, siType 2, take 8 bytes though their lPrec are 10 and 5.
                    // Worked: FromAddress spans 0 to 256, so FromName begins at 258.
                    siColId = 1,
                    szName = "FromAddress",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 0,
                    lEndPos = 256,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "FromName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 258,
                    lEndPos = 514,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "SmtpServerURL",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 516,
                    lEndPos = 772,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "SmtpPort",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 774,
                    lEndPos = 782,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "UseSSL",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 784,
                    lEndPos = 792,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "SmtpUser",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 794,
                    lEndPos = 1050,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "SmtpPass",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 1052,
                    lEndPos = 1153,
                    lMaxLen = 101 }
            };

            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "EMAILSET";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "EMAILSET_PRIMARY";
            idxDef1.siPrimary = 1;
            idxDef1.siUnique = 1;
            idxDef1.siFldsInKey = 1;
            // lKeyLen 258 is FromAddress's lMaxLen 256 plus 2, so the key covers that one column,
            // named by siColId 1.
            idxDef1.lKeyLen = 258;
            idxDef1.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef1);




            EMAILSET_idx = idxList;

            // siNumCol 7 and siNumIdx 1 must match the list counts. lRecSize 1155 is SmtpPass's
            // lEndPos 1153 plus 2, and lBufSize 1174 is set directly, 19 higher. siPrimaryIdx 0
            // points at the sole index.
            EMAILSET_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILSET",
                siNumCol = 7,
                lRecSize = 1155,
                lBufSize = 1174,
                pColumn = EMAILSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILSET_idx
            };
        }

    }
}
