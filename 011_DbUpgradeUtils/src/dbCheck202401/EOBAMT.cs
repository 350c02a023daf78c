/*
 * Builds a fixed description of the EOBAMT table in its constructor: five column descriptors, one
 * primary index, and a table descriptor whose pColumn and pIndex hold those same two list objects,
 * which GetTableDefn returns. Columns sit in 10-position slots, so each lBegPos is the previous
 * lEndPos plus 2.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBAMT
    {

        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }

        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }//1

        public stHdrOO4Otbl EOBAMT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBAMT_tab;
        }
        public EOBAMT()
        {
            //HdrOO4O cols
            EOBAMT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBAmt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
          };

            //HdrOO4O Indexes

            EOBAMT_idx = new List<stHdrOO4Oindex>();
            // The key column is given by siColId (1 is EOBAmt), not by list position, and lKeyLen
            // 10 spans that column's slot from lBegPos 0 to the next lBegPos 10.
            EOBAMT_idx.Add(new stHdrOO4Oindex { szTableName = "EOBAMT", siIdxId = 1, szName = "EOBAMT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
     

            //HdrOO4O Table
            EOBAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBAMT",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBAMT_idx,
            };


        }
    }
}
