/*
 * Describes the DISPTRX table: ten fixed-offset columns, a primary index on column 1, and a
 * non-unique index on Provider. The constructor wraps both lists in the header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class DISPTRX
    {
        /// <summary>
        /// The width comes from siType, not from lPrec. Total has lPrec 0 but still spans 8 bytes,
        /// 75 to 83, like the other siType 2 columns. Description, with lPrec 30, takes 31 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> DISPTRX_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = @"DispTrx" , siType = 2,  lPrec= 10, lBegPos= 0,  lEndPos = 8,   lMaxLen =  8 },
            new stHdrOO4Ocol { siColId = 2, szName = @"Provider", siType = 96, lPrec= 10, lBegPos= 10, lEndPos = 21,  lMaxLen = 11 },
            new stHdrOO4Ocol { siColId = 3, szName = @"Date"    , siType = 12, lPrec= 1 , lBegPos= 23, lEndPos = 31,  lMaxLen =  8 },
            new stHdrOO4Ocol { siColId = 4, szName = @"DICharge", siType = 96, lPrec= 6 , lBegPos= 33, lEndPos = 40,  lMaxLen =  7 },
            new stHdrOO4Ocol { siColId = 5, szName = @"Description", siType = 96, lPrec= 30 , lBegPos= 42, lEndPos = 73,  lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 6, szName = @"Total", siType = 2, lPrec= 0 , lBegPos= 75, lEndPos = 83,  lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = @"CreateDate", siType = 12, lPrec= 1 , lBegPos= 85, lEndPos = 93,  lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = @"Deleted", siType = 2, lPrec= 5 , lBegPos= 95, lEndPos = 103,  lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = @"User", siType = 2, lPrec= 10 , lBegPos= 105, lEndPos = 113,  lMaxLen = 8 },
            new stHdrOO4Ocol { siColId =10, szName = @"DispLost", siType = 2, lPrec= 10 , lBegPos= 115, lEndPos = 123,  lMaxLen = 8 }
        };

        public List<stHdrOO4Oindex> DISPTRX_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = @"DISPTRX", siIdxId= 1, szName = @"DISPTRX_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 1} },
            new stHdrOO4Oindex { szTableName = @"DISPTRX", siIdxId= 2, szName =@"DISPTRX_PROVIDER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen=13, siColIdxId = new short[] { 2} },
        };

        public stHdrOO4Otbl DISPTRX_tab { get; set; } 
        public stHdrOO4Otbl GetTableDefn()
        {
            // The header is built once in the constructor, so repeated calls return the same value
            // unless the setter is used.
            return DISPTRX_tab;
        }

        public DISPTRX()
        {
            // lRecSize 125 is DispLost's lEndPos of 123 plus 2. pColumn and pIndex refer to the
            // same list objects, so assigning a new list to DISPTRX_col later leaves the header on
            // the old one.
            DISPTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPTRX", siNumCol = 10, lRecSize = 125, lBufSize = 170, pColumn = DISPTRX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = DISPTRX_idx
            };
        }
    }
}
