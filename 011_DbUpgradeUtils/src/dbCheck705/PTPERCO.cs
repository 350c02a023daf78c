/*
 * Sets up a fixed description of the PTPERCO table in its constructor: six column entries, three
 * index entries, and a header that points to both lists and records their counts and sizes.
 * GetTableDefn returns that header. Apart from it, the result is reachable only through the three
 * public properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol> PTPERCO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }
        public stHdrOO4Otbl PTPERCO_tab { get; set; }

        /// <summary>
        /// Returns the constructor's header; reassigning PTPERCO_tab changes what comes back.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERCO_tab;
        }

        public PTPERCO()
        {
            // Every column ends lMaxLen past its start, and the next column begins two further on.
            // For example, PerCond runs from 20 to 27 with lMaxLen 7, so Patient starts at 29.
            PTPERCO_col = new List<stHdrOO4Ocol>
            { 
                new stHdrOO4Ocol
                {
                    siColId = 1, 
                    szName = "PtPerCo", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, 
                    szName = "PtPerio", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, 
                    szName = "PerCond", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 20, 
                    lEndPos = 27, 
                    lMaxLen = 7, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, 
                    szName = "Patient", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 29, 
                    lEndPos = 37, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, 
                    szName = "Deleted", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 39, 
                    lEndPos = 47, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 49, 
                    lEndPos = 57, 
                    lMaxLen = 8, 
                },
            };

            PTPERCO_idx = new List<stHdrOO4Oindex>();

            // Key columns are listed in key order, not column order: Patient (column 4) comes
            // before PerCond (column 3). lKeyLen 19 is 10 for Patient plus PerCond's lPrec 6 + 3.
            PTPERCO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 1, szName = "PTPERCO_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 4, 3 } } );
            // This is the only entry with siPrimary and siUnique set, and it sits at zero-based
            // position 1 in the list.
            PTPERCO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 2, szName = "PTPERCO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            PTPERCO_idx.Add(new stHdrOO4Oindex { szTableName = "PTPERCO", siIdxId = 3, szName = "PTPERCO_PTPERIO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } );

            // siPrimaryIdx 1 points at PTPERCO_PRIMARY by its list position, so it must be updated
            // if the Add calls are reordered. lRecSize 59 is Audit's lEndPos of 57 plus 2.
            PTPERCO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERCO",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PTPERCO_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERCO_idx,
            };
        }

    }
}
