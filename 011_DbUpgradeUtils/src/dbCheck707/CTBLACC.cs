/*
 * Describes the three-column CTBLACC table, whose primary index covers the first two columns and
 * leaves the third out. All three columns are 8-byte type 2 values on a 10-byte stride. The
 * constructor fills the column list, then the index, then the header that holds both lists, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CTBLACC
    {
        public List<stHdrOO4Ocol> CTBLACC_col { get; set; }
        public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }
        public stHdrOO4Otbl CTBLACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLACC_tab;
        }

        public CTBLACC()
        {
            CTBLACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Each type 2 column is 8 bytes followed by a 2-byte gap, so the starts run 0,
                    // 10, 20.
                    siColId  = 1, 
                    szName  = "CTblFile", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 0, 
                    lEndPos  = 8, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "SLevel", 
                    siType  = 2, 
                    lPrec  = 10, 
                    lBegPos  = 10, 
                    lEndPos  = 18, 
                    lMaxLen  = 8}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "Access", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 20, 
                    lEndPos  = 28, 
                    lMaxLen  = 8}
            };

            CTBLACC_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CTBLACC";
            p.siIdxId = 1;
            p.szName = "CTBLACC_PRIMARY";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 2;
            // 20 covers columns 1 and 2 only, so Access at 20..28 lies outside the key.
            p.lKeyLen = 20;
            p.siColIdxId = new short[]{1, 2};
            CTBLACC_idx.Add(p);

            // lRecSize 30 is three 10-byte slots, the last ending at 28 plus 2.
            CTBLACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CTBLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLACC_idx
            };
        }
    }
}
