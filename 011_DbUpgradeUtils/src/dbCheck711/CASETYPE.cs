/*
 * Holds a hand-written schema description of the CASETYPE table. The constructor fills a list of
 * three column descriptors and a list with one unique primary index, then builds a table header
 * that refers to both lists, and GetTableDefn returns that header. Every count, offset and length
 * is a literal, so they stay consistent only if they are edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     //File: CASETYPE
    public class CASETYPE
    {
        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }

        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }

        public stHdrOO4Otbl CASETYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CASETYPE_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CASETYPE()
        {
            # region table definition CASETYPE
            // 3 columns
            CASETYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow one rule throughout: lEndPos is lBegPos plus lMaxLen (0 + 7 =
                    // 7), the next column starts at the previous lEndPos plus 2 (9, then 42), and
                    // the table's lRecSize is the last lEndPos plus 2 (50 + 2 = 52).
                    siColId=1, siType=96,
                    lPrec=6,  lBegPos=0,  lEndPos=7,  lMaxLen=7,
                    szName="CaseType"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=1,
                    lPrec=30,  lBegPos=9,  lEndPos=40,  lMaxLen=31,
                    szName="Description"
                },
                new stHdrOO4Ocol
                {
                    siColId=3, siType=2,
                    lPrec=5,  lBegPos=42,  lEndPos=50,  lMaxLen=8,
                    szName="Inactive"
                }
            };
            // 1 accompanying indexes
            CASETYPE_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // lKeyLen is lMaxLen plus 2 for each key column, so CaseType gives 7 + 2 = 9.
                    szTableName="CASETYPE", siIdxId=1,
                    szName="CASETYPE_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=1, lKeyLen=9,
                    // using column index in column table take the 1 - its index in column table is 0
                    siColIdxId = new short[1] { 1 }
                }
            };

            CASETYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CASETYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = CASETYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //move to index where siPrimary=1
                pIndex = CASETYPE_idx
            };

            #endregion
        }
    }
}
