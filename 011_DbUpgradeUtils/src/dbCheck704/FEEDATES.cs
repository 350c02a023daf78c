/*
 * Defines FEEDATES with four columns, one unique primary index on column 1, and a table record
 * that GetTableDefn returns. The record shares its column and index lists with the properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class FEEDATES
    {
        public List<stHdrOO4Ocol> FEEDATES_col { get; set; }
        public List<stHdrOO4Oindex> FEEDATES_idx { get; set; }
        public stHdrOO4Otbl FEEDATES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FEEDATES_tab; }
        public FEEDATES()
        {
            // Column 2 is siType 96 with lPrec 6, so it takes 7 bytes, from 10 to 17. That pushes
            // column 3 to start at 19 and column 4 at 29.
            FEEDATES_col = new List<stHdrOO4Ocol> {
                        new stHdrOO4Ocol {  siColId = 1, szName = "FeeDates", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new stHdrOO4Ocol {  siColId = 2, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
                        new stHdrOO4Ocol {  siColId = 3, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                        new stHdrOO4Ocol {  siColId = 4, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8}};
            List<stHdrOO4Oindex> FEEDATES_idx = new List<stHdrOO4Oindex>();
            FEEDATES_idx.Add(new stHdrOO4Oindex { szTableName = "FEEDATES", siIdxId = 1, szName = "FEEDATES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                lKeyLen = 10,  siColIdxId = new short[]{1}});
            this.FEEDATES_idx = FEEDATES_idx;
            // lRecSize 39 is column 4's lEndPos of 37 plus two, and the primary lKeyLen of 10 is
            // column 1's 8 bytes plus two.
            FEEDATES_tab = new stHdrOO4Otbl { 
                                            szTableName = "FEEDATES", siNumCol = 4, lRecSize = 39, lBufSize = 50,
                                            pColumn = FEEDATES_col,
                                            siNumIdx = 1, siPrimaryIdx = 0, pIndex = FEEDATES_idx
            };
        }
 }
 }
