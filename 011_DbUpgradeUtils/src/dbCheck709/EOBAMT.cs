/*
 * Builds a fixed description of the EOBAMT table: five column entries, one primary index on
 * EOBAmt, and a header holding both lists, returned by GetTableDefn. Four of the five columns are
 * siType 2 and take 8 bytes each, so the whole record is 45 bytes.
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
    public class EOBAMT
    {
        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
        public stHdrOO4Otbl EOBAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBAMT_tab;
        }


        public EOBAMT()
        {
            EOBAMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // Offsets chain as lBegPos 0, 10, 20, 30, 35. Each lEndPos is lBegPos plus
                    // lMaxLen, and the next column starts 2 later. So Qualifier, siType 96 with
                    // lPrec 2 and lMaxLen 3, ends at 33.
                    siColId = 1,
                    szName = "EOBAmt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "EOBClaim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "EOBClmIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Qualifier",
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
                    lMaxLen = 8 }
            };

            Generic.List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex idxDef1 = new stHdrOO4Oindex();
            idxDef1.szTableName = "EOBAMT";
            idxDef1.siIdxId = 1;
            idxDef1.szName = "EOBAMT_PRIMARY";
            idxDef1.siPrimary = 1;
            idxDef1.siUnique = 1;
            idxDef1.siFldsInKey = 1;
            // lKeyLen 10 is EOBAmt's lMaxLen 8 plus 2, and siColIdxId 1 is its siColId.
            idxDef1.lKeyLen = 10;
            idxDef1.siColIdxId = new short[] { 1 };
            idxList.Add(idxDef1);




            EOBAMT_idx = idxList;

            // lRecSize 45 is Amount's lEndPos 43 plus 2, and lBufSize 66 is set directly, 21
            // higher. siNumCol 5 and siNumIdx 1 are literals that must change along with the
            // lists.
            EOBAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBAMT",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBAMT_idx
            };
        }

    }
}
