/*
 * Builds the EOBCASTX table description in its constructor: three 8-length columns, two non-unique
 * lookup indexes, a unique primary index on EOBCas, and a table descriptor sharing those lists.
 * Callers obtain the descriptor through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBCASTX
    {

        public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }

        public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }//3

        public stHdrOO4Otbl EOBCASTX_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built in the constructor. Its pColumn and pIndex are the same
        /// list objects as the two list properties, but assigning a new list to either property
        /// later does not update the descriptor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCASTX_tab;
        }
        public EOBCASTX()
        {
            //HdrOO4O cols
            EOBCASTX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
          };

            //HdrOO4O Indexes

            EOBCASTX_idx = new List<stHdrOO4Oindex>();
            // Secondary indexes on ClaimCAS (siColId 3) and OrigRecNo (siColId 2). Their ids
            // follow insertion order rather than column order.
            EOBCASTX_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCASTX", siIdxId = 1, szName = "EOBCASTX_CLAIMCAS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 3 } });
            EOBCASTX_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCASTX", siIdxId = 2, szName = "EOBCASTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 2 } });
            EOBCASTX_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCASTX", siIdxId = 3, szName = "EOBCASTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
     

            //HdrOO4O Table
            EOBCASTX_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBCASTX",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = EOBCASTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EOBCASTX_idx,
            };


        }
    }
}
