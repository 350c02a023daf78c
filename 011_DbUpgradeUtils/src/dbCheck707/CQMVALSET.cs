/*
 * Defines the CQMVALSET table as six columns, one single-column primary index, and a header
 * pointing at both. String columns of types 1 and 96 are sized from their precision, while the one
 * type 2 column takes 8 bytes. Every slot is followed by a 2-byte gap, and the record size is the
 * sum of those slots. The constructor builds the column list, then the index, then the header that
 * reads them. GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Remoting.Messaging;

namespace DbUpgradeUtils.dbCheck707
{
    public class CQMVALSET
    {
        public List<stHdrOO4Ocol> CQMVALSET_col { get; set; }
        public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }
        public stHdrOO4Otbl CQMVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMVALSET_tab;
        }

        public CQMVALSET()
        {
            CQMVALSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                    {
                    // Type 96 columns are sized like type 1 ones, with lMaxLen equal to lPrec + 1,
                    // so the 3-character CQM takes 4 bytes at 0..4 and NQF starts at 6. Version,
                    // of type 2, still takes 8 bytes although its lPrec is 5.
                    siColId  = 1, 
                    szName  = "CQM", 
                    siType  = 96, 
                    lPrec  = 3, 
                    lBegPos  = 0, 
                    lEndPos  = 4, 
                    lMaxLen  = 4}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 2, 
                    szName  = "NQF", 
                    siType  = 1, 
                    lPrec  = 32, 
                    lBegPos  = 6, 
                    lEndPos  = 39, 
                    lMaxLen  = 33}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 3, 
                    szName  = "Title", 
                    siType  = 1, 
                    lPrec  = 255, 
                    lBegPos  = 41, 
                    lEndPos  = 297, 
                    lMaxLen  = 256}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 4, 
                    szName  = "NeutralId", 
                    siType  = 96, 
                    lPrec  = 36, 
                    lBegPos  = 299, 
                    lEndPos  = 336, 
                    lMaxLen  = 37}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 5, 
                    szName  = "SpecificId", 
                    siType  = 96, 
                    lPrec  = 36, 
                    lBegPos  = 338, 
                    lEndPos  = 375, 
                    lMaxLen  = 37}
                ,
                new stHdrOO4Ocol
                    {
                    siColId  = 6, 
                    szName  = "Version", 
                    siType  = 2, 
                    lPrec  = 5, 
                    lBegPos  = 377, 
                    lEndPos  = 385, 
                    lMaxLen  = 8}
            };

            CQMVALSET_idx = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex p = new stHdrOO4Oindex();
            p.szTableName = "CQMVALSET";
            p.siIdxId = 1;
            p.szName = "CQMVALSET_PK";
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 1;
            // 6 is column 1's 4 bytes plus its 2-byte gap, so only CQM forms the key.
            p.lKeyLen = 6;
            p.siColIdxId = new short[]{1};
            CQMVALSET_idx.Add(p);

            // 387 adds every slot of lMaxLen + 2: 6 + 35 + 258 + 39 + 39 + 10. It also equals
            // Version's lEndPos 385 plus 2.
            CQMVALSET_tab = new stHdrOO4Otbl
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387,
                lBufSize = 394,
                pColumn = CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMVALSET_idx
            };
        }
    }
}
