/*
 * Defines the two-column PTIMPADD table in its constructor, with a key column, a 1000-character
 * string and one primary index, and returns the assembled table record from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTIMPADD
    {
        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }
        public stHdrOO4Otbl PTIMPADD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTIMPADD_tab;

        public PTIMPADD()
        {

            // ReadableBarCode takes lPrec + 1 = 1001 bytes starting at offset 10 and ends at 1011,
            // which sets lRecSize to 1013.
            PTIMPADD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001 }
            };


            PTIMPADD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTIMPADD", siIdxId = 1, szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };


            // lBufSize 1014 is given as a literal rather than derived from the columns, and here
            // it sits just one byte above lRecSize.
            PTIMPADD_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPADD",
                siNumCol = 2,
                lRecSize = 1013,
                lBufSize = 1014,
                pColumn = PTIMPADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTIMPADD_idx
            };
        }
    }
}
