/*
 * Holds the fixed definition of the TJFTYPE table: three columns keyed by a single-column primary
 * index. The constructor builds it and GetTableDefn returns it.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TJFTYPE
    {
        public List<stHdrOO4Ocol> TJFTYPE_col { get; set; }
        public List<stHdrOO4Oindex> TJFTYPE_idx { get; set; }
        public stHdrOO4Otbl TJFTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }

        public TJFTYPE()
        {
            // For the text columns, lMaxLen is lPrec plus one, so Description with lPrec 255 takes
            // 256 bytes from 10 to 266. ShortDesp then begins two bytes later at 268.
            TJFTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "ShortDesp", siType = 1, lPrec = 60, lBegPos = 268, lEndPos = 329, lMaxLen = 61 
                },
            };
            TJFTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key length is Type's 8 bytes plus 2, giving 10.
                    szTableName = "TJFTYPE", siIdxId = 1, szName = "TJFTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                },
            };
            // The record size 331 is ShortDesp's end at 329 plus two.
            TJFTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFTYPE", siNumCol = 3, lRecSize = 331, lBufSize = 334, pColumn = TJFTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFTYPE_idx 
            };
        }
    }
}
