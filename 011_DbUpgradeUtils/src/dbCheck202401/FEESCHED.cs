/*
 * Holds the layout of the FEESCHED table: three columns, one unique primary index on the first
 * column, and a header that links both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class FEESCHED
    {
        public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public stHdrOO4Otbl FEESCHED_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        { return this.FEESCHED_tab; }
        public FEESCHED()
        {
            // Description takes lMaxLen 31 for an lPrec of 30 and runs from 9 to 40; Inactive then
            // starts at 42 with eight bytes even though its lPrec is 5.
            this.FEESCHED_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Fee", siType = 96, lPrec =6, lBegPos =0, lEndPos =7, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 96, lPrec =30, lBegPos =9, lEndPos =40, lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 3, szName = "Inactive", siType = 2, lPrec =5, lBegPos =42, lEndPos =50, lMaxLen = 8}

            };
            this.FEESCHED_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Fee's lMaxLen of 7 plus two.
            this.FEESCHED_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FEESCHED", siIdxId = 1,
                szName = "FEESCHED_PRIMARY", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            
            // lRecSize 52 is Inactive's lEndPos of 50 plus two; siPrimaryIdx 0 picks the first
            // entry of FEESCHED_idx.
            this.FEESCHED_tab = new stHdrOO4Otbl
            {
                szTableName = "FEESCHED",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = FEESCHED_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FEESCHED_idx
            };
        }
    }
}
