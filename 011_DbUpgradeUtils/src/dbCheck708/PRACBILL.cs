/*
 * Builds the PRACBILL table layout in the constructor: three column records, one primary index
 * over Practice and ProdType, and a table record that counts and holds both lists, returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // add reference
//
// PracBill
//
// Table used to manage doctor billing numbers for specific claiming 
// practices.
//
namespace DbUpgradeUtils.dbCheck708
{
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col
        { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx
        { get; set; }
        public stHdrOO4Otbl PRACBILL_tab
        { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PRACBILL_tab; }
        #region definition
        public PRACBILL()
        {
            PRACBILL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ProdType and ClaimDoctor are siType 96 and take lPrec plus one bytes. So
                    // ProdType (lPrec 1) ends at 12, and ClaimDoctor (lPrec 10) runs 14 to 25.
                    siColId = 1,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClaimDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 14,
                    lEndPos = 25,
                    lMaxLen = 11,
                }
            }; 


            //
            // indexing
            //
            List<stHdrOO4Oindex> dmlStHdrOO4Oindex = new List<stHdrOO4Oindex>();
            #region index 
            // Keys on Practice then ProdType. lKeyLen 14 is a literal and is larger than the sum
            // of their lPrec values (11), so it cannot be rebuilt from the column list alone.
            dmlStHdrOO4Oindex.Add(item: new stHdrOO4Oindex
            {
                szTableName = "PRACBILL",
                siIdxId = 1,
                szName = "PRACBILL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1,  2,}                                    
            });
            #endregion
            // lRecSize 27 is ClaimDoctor's lEndPos 25 plus two, siNumCol 3 and siNumIdx 1 restate
            // the list sizes, and siPrimaryIdx 0 is the position of the only index.
            PRACBILL_idx = dmlStHdrOO4Oindex;
            //
            // table definition
            //
            PRACBILL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27, // 27
                lBufSize = 30,  // From log: bec_PRACBILL_1
                pColumn = PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRACBILL_idx
            }; 

        }// definition
        #endregion definition
    } // PRACBILL class
}// ns
