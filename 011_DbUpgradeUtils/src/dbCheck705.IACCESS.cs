/*
 * Builds the IACCESS table schema in its constructor: four eight-byte columns, one unique primary
 * index over two of them, and a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
    {
        public class IACCESS
        {
            public List<stHdrOO4Ocol> IACCESS_col { get; set; }
            public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
            public stHdrOO4Otbl IACCESS_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return IACCESS_tab;
            }
            public IACCESS()
            {
                // Columns sit ten bytes apart because each spans 8 bytes and the next starts 2
                // bytes after its end; the last ends at 38, giving lRecSize 40.
                IACCESS_col = new List<stHdrOO4Ocol>() {              //Columns for IACCESS
                    new stHdrOO4Ocol() { siColId= 1, szName= "iUser", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "RespiUser", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 3, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 4, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen = 8 }
                    };
                // The primary key is composite, iUser then RespiUser, so siFldsInKey is 2 and
                // lKeyLen is (8+2)+(8+2) = 20; the siUnique flag covers the pair, not either
                // column alone.
                IACCESS_idx = new List<stHdrOO4Oindex>() {            //Indexes for IACCESS
                    new stHdrOO4Oindex() { szTableName= "IACCESS", siIdxId= 1, szName= "IACCESS_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[] { 1, 2 }}
                    };
                IACCESS_tab = new stHdrOO4Otbl()
                {
                    szTableName = "IACCESS",
                    siNumCol = 4,
                    lRecSize = 40,
                    lBufSize = 58,
                    pColumn = IACCESS_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = IACCESS_idx
                };
            }
        }
    }
}
