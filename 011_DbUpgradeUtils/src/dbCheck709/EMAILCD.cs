/*
 * Builds a fixed description of the EMAILCD table: eight column entries, one primary index on
 * EMailCd, and a header holding both lists, which GetTableDefn returns. Columns are packed with
 * two bytes between one lEndPos and the next lBegPos. The header's counts and record size are
 * literals kept in step with the lists.
 */
using System;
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
    public class EMAILCD
    {
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        public stHdrOO4Otbl EMAILCD_tab { get; set; }

        /// <summary>
        /// Returns EMAILCD_tab as the constructor left it, or as replaced through its public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILCD_tab;
        }


        public EMAILCD()
        {
            EMAILCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The siType 96 and 1 columns have lMaxLen one above lPrec (EMailCd 6 to 7,
                    // Subject 100 to 101). The siType 2 columns take 8 bytes whatever their lPrec.
                    // BODY, siType 113, has lMaxLen 484 with lPrec 1. Worked: EMailCd spans 0 to
                    // 7, so Description begins at 9.
                    siColId = 1,
                    szName = "EMailCd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Subject",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 82,
                    lEndPos = 183,
                    lMaxLen = 101 },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "FileName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 185,
                    lEndPos = 441,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "BODY",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 443,
                    lEndPos = 927,
                    lMaxLen = 484 },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "AddNoteCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 929,
                    lEndPos = 936,
                    lMaxLen = 7 }
            };

            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "EMAILCD";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "EMAILCD_PRIMARY";
            idxDef1.siPrimary = 1;
            idxDef1.siUnique = 1;
            idxDef1.siFldsInKey = 1;
            // lKeyLen 9 is EMailCd's lMaxLen 7 plus 2, the span from lBegPos 0 to Description's
            // lBegPos 9. siColIdxId holds siColId values, so 1 means EMailCd.
            idxDef1.lKeyLen = 9;
            idxDef1.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef1);




            EMAILCD_idx = idxList;

            // lRecSize 938 is AddNoteCode's lEndPos 936 plus 2, and lBufSize 962 is set directly,
            // 24 higher. siNumCol 8 and siNumIdx 1 must match the lists. siPrimaryIdx 0 is the
            // list position of EMAILCD_PRIMARY, the only index.
            EMAILCD_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILCD",
                siNumCol = 8,
                lRecSize = 938,
                lBufSize = 962,
                pColumn = EMAILCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EMAILCD_idx
            };
        }

    }
}
