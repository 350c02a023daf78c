/*
 * Defines the IACCESSH table layout as literals: five eight-byte columns, a one-column primary
 * index and the header, built in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
    {
        public class IACCESSH
        {
            public List<stHdrOO4Ocol> IACCESSH_col { get; set; }
            public List<stHdrOO4Oindex> IACCESSH_idx { get; set; }
            public stHdrOO4Otbl IACCESSH_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return IACCESSH_tab;
            }
            public IACCESSH()
            {
                // These columns repeat those of IACCESS shifted ten bytes right, with iAccessH
                // placed first, which is why iUser starts at 10 here rather than 0.
                IACCESSH_col = new List<stHdrOO4Ocol>() {             //Columns for IACCESSH
                    new stHdrOO4Ocol() { siColId= 1, szName= "iAccessH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "iUser", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 3, szName= "RespiUser", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 4, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 30, lEndPos= 38, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 5, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 40, lEndPos= 48, lMaxLen = 8 }
                    };
                // Only iAccessH, siColId 1, is keyed, so lKeyLen is its 8 bytes plus 2, that is
                // 10.
                IACCESSH_idx = new List<stHdrOO4Oindex>() {           //Indexes for IACCESSH
                    new stHdrOO4Oindex() { szTableName= "IACCESSH", siIdxId= 1, szName= "IACCESSH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 }}
                    };
                // siNumCol 5 and siNumIdx 1 must equal the list sizes above; lRecSize 50 is the
                // last end, 48, plus 2.
                IACCESSH_tab = new stHdrOO4Otbl()
                {
                    szTableName = "IACCESSH",
                    siNumCol = 5,
                    lRecSize = 50,
                    lBufSize = 74,
                    pColumn = IACCESSH_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = IACCESSH_idx
                };
            }
        }
    }
}
