/*
 * Defines the CTBLACC table for the shared header types. It has three equally sized columns and
 * one unique primary index over the first two. The constructor fills the column and index lists,
 * then the header that refers to them, and GetTableDefn returns that header. Later changes to the
 * layout must keep offsets, counts and key length consistent, because nothing here computes them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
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
                    // All three columns have lMaxLen 8 in a 10-byte slot, whatever their lPrec is
                    // (10, 10 and 5). As a result they start at 0, 10 and 20.
                    siColId = 1,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };
            CTBLACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // The primary key covers CTblFile and SLevel (siColId 1 and 2), so lKeyLen is
                    // 2 × 10 = 20. Access is not part of the key.
                    szTableName = "CTBLACC", 
                    siIdxId = 1, 
                    szName = "CTBLACC_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 2, 
                    lKeyLen = 20, 
                    siColIdxId = new short[]{1, 2}
                }
            };
            // lRecSize 30 is Access's end of 28 plus 2. lBufSize 42 is a separate figure and is
            // not derived from the slots here.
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
