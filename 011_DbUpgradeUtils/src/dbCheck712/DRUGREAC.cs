/*
 * Builds a fixed, in-memory description of the record layout and indexes of the table named
 * DRUGREAC, and GetTableDefn hands it out. The constructor fills the column list first, then the
 * index list, then the table header that refers to both. Offsets follow one rule throughout: each
 * column starts two bytes after the previous one ends.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{  
    public class DRUGREAC
    {
        public List<stHdrOO4Ocol> DRUGREAC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGREAC_idx { get; set; }
        public stHdrOO4Otbl DRUGREAC_tab { get; set; }
        /// <summary>
        /// Returns whatever DRUGREAC_tab holds now. Because the setters are public, reassigning
        /// DRUGREAC_col later does not change the pColumn already stored in the header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return DRUGREAC_tab; }
        public DRUGREAC() 
        {
            // lEndPos equals lBegPos plus lMaxLen. For example, Drug starts at 10 with length 11
            // and ends at 21, so ReactType starts at 23. Description's lMaxLen of 4001 is its
            // lPrec of 4000 plus one.
            DRUGREAC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "DrugReac", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 3, szName = "ReactType", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "ReactDrug", siType = 96, lPrec = 10, lBegPos = 33, lEndPos = 44, lMaxLen = 11},
                new stHdrOO4Ocol {siColId = 5, szName = "ReactAlert", siType = 96, lPrec = 7, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001},
                new stHdrOO4Ocol {siColId = 8, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4069, lEndPos = 4077, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 4079, lEndPos = 4087, lMaxLen = 8},
            };
            // siColIdxId holds siColId values, not list positions. lKeyLen equals lMaxLen plus two
            // for each key column: column 2 has length 11, giving 13, and column 1 has length 8,
            // giving 10.
            DRUGREAC_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "DRUGREAC",
                        siIdxId = 1,
                        szName = "DRUGREAC_DRUG",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 13,
                        siColIdxId = new short[]{2}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "DRUGREAC",
                        siIdxId = 2,
                        szName = "DRUGREAC_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{1}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "DRUGREAC",
                        siIdxId = 3,
                        szName = "DRUGREAC_REACTALERT",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[]{5}
                    },
                    new stHdrOO4Oindex
                    {
                        szTableName = "DRUGREAC",
                        siIdxId = 4,
                        szName = "DRUGREAC_REACTDRUG",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 13,
                        siColIdxId = new short[]{4}
                    }
                };
            // siPrimaryIdx 1 matches the zero-based list position of DRUGREAC_PRIMARY, not its
            // siIdxId of 2. lRecSize 4089 is MedAlert's end of 4087 plus two. The header must be
            // built after both lists are assigned, or pColumn and pIndex would get null.
            DRUGREAC_tab = new stHdrOO4Otbl
            {
                szTableName = "DRUGREAC",
                siNumCol = 9,
                lRecSize = 4089,
                lBufSize = 4114,
                pColumn = DRUGREAC_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = DRUGREAC_idx
            };
        }
    }
}
