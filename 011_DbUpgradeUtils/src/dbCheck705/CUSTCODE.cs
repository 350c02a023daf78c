/*
 * Describes the CUSTCODE table: five columns, a unique primary key on Type plus Code, and a header
 * that joins the two lists. The header stores references to the column and index lists, so the
 * constructor must fill both before creating it. GetTableDefn returns that header without changing
 * it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CUSTCODE
    {
        /// <summary>
        /// Shared by reference with CUSTCODE_tab.pColumn; reassigning the property later leaves the
        /// header on the old list.
        /// </summary>
        public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }

        public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }

        public stHdrOO4Otbl CUSTCODE_tab { get; set; }

        /// <summary>
        /// Returns the header made in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            // Code and Description are siType 96 and take lPrec + 1 bytes (6 → 7, 30 → 31); the
            // siType 2 columns take 8. So Code runs from 10 to 17 and Description from 19 to 50.
            this.CUSTCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 10L,
                    lEndPos = 17L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30L,
                    lBegPos = 19L,
                    lEndPos = 50L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 52L,
                    lEndPos = 60L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 62L,
                    lEndPos = 70L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CUSTCODE";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CUSTCODE_PRIMARY";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 2;
            // lKeyLen adds lMaxLen + 2 for each key column: (8 + 2) + (7 + 2) = 19, an odd total
            // because Code is 7 bytes wide.
            hdrOo4Oindex.lKeyLen = 19L;
            // siColId 1 and 2 are Type and Code.
            hdrOo4Oindex.siColIdxId = new short[2] { 1, 2 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CUSTCODE_idx = stHdrOo4OindexList;
            // lRecSize 72 is Inactive's lEndPos 70 plus 2; siNumCol 5 must match the five entries
            // in CUSTCODE_col.
            this.CUSTCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72L,
                lBufSize = 90L,
                pColumn = this.CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CUSTCODE_idx
            };
        }
    }
}
