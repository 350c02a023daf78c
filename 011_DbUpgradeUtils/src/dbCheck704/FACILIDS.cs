/*
 * Defines FACILIDS, whose one primary index is composite: it keys on columns 1 and 2 together, in
 * that order. The table record returned by GetTableDefn carries four columns and that single
 * index.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class FACILIDS
    {
        public List<stHdrOO4Ocol> FACILIDS_col { get; set; }
        public List<stHdrOO4Oindex> FACILIDS_idx { get; set; }
        public stHdrOO4Otbl FACILIDS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FACILIDS_tab; }
        public FACILIDS()
        {
            // Columns 1 to 3 are siType 96 and column 4 is siType 1, and both types use lPrec plus
            // one as lMaxLen. Column 4, with lPrec 2, therefore takes 3 bytes, from 36 to 39.
            FACILIDS_col = new List<stHdrOO4Ocol> {
                        new stHdrOO4Ocol {  siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                        new stHdrOO4Ocol {  siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
                        new stHdrOO4Ocol {  siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 18, lEndPos = 34, lMaxLen = 16},
                        new stHdrOO4Ocol {  siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 36, lEndPos = 39, lMaxLen = 3}};
            List<stHdrOO4Oindex> FACILIDS_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 adds each key column's lMaxLen plus two: (7 + 2) + (7 + 2).
            FACILIDS_idx.Add(new stHdrOO4Oindex { szTableName = "FACILIDS", siIdxId = 1, szName = "FACILIDS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2,
                lKeyLen = 18,  siColIdxId = new short[]{1, 2}});
            this.FACILIDS_idx = FACILIDS_idx;
            // lRecSize 41 is column 4's lEndPos of 39 plus two.
            FACILIDS_tab = new stHdrOO4Otbl { 
                                            szTableName = "FACILIDS", siNumCol = 4, lRecSize = 41, lBufSize = 50,
                                            pColumn = FACILIDS_col,
                                            siNumIdx = 1, siPrimaryIdx = 0, pIndex = FACILIDS_idx
            };
        }
 }
 }
