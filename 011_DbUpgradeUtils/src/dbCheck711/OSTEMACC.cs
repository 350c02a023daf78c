/*
 * Defines the OSTEMACC table: three 8-byte columns and a primary key over the first two, gathered
 * into one header at construction and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class OSTEMACC
    {
        public List<stHdrOO4Ocol> OSTEMACC_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
        };

        /// <summary>
        /// The key joins OSTempl and SLevel. lKeyLen 20 is two 8-byte columns, each padded by two,
        /// which matches the 10-byte step between their lBegPos values 0 and 10.
        /// </summary>
        public List<stHdrOO4Oindex> OSTEMACC_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName = "OSTEMACC", siIdxId = 1, szName = "OSTEMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
        };

        public stHdrOO4Otbl OSTEMACC_tab { get; set; }

        public OSTEMACC()
        {
            // lRecSize 30 is Access's lEndPos 28 plus two.
            OSTEMACC_tab = new stHdrOO4Otbl
            {
                szTableName = "OSTEMACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = OSTEMACC_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = OSTEMACC_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() => OSTEMACC_tab;
    }
}
