/*
 * Describes the EOBCAS table with seven column descriptors, two non-unique single-column indexes,
 * a primary index and a table descriptor that points at the same column and index lists. All of
 * these are built once in the constructor, and GetTableDefn returns that descriptor. Columns are
 * laid out back to back with a 2-position gap: CASGroup ends at 33 and CASReason begins at 35, and
 * each lMaxLen is lEndPos minus lBegPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBCAS
    {

        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }

        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }//3

        public stHdrOO4Otbl EOBCAS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCAS_tab;
        }
        public EOBCAS()
        {
            //HdrOO4O cols
            EOBCAS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8 },
          };

            //HdrOO4O Indexes

            EOBCAS_idx = new List<stHdrOO4Oindex>();
            // The two secondary indexes key on EOBClaim (siColId 2) and EOBClmIt (siColId 3), and
            // duplicates are allowed. lKeyLen 10 matches the 10-position slot of those 8-length
            // columns.
            EOBCAS_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCAS", siIdxId = 1, szName = "EOBCAS_EOBCLAIM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 2 } });
            EOBCAS_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCAS", siIdxId = 2, szName = "EOBCAS_EOBCLMIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 3 } });
            // The primary index is added third, so its zero-based list position is 2, and
            // siPrimaryIdx below depends on it. Reordering these Add calls would require changing
            // that value.
            EOBCAS_idx.Add(new stHdrOO4Oindex { szTableName = "EOBCAS", siIdxId = 3, szName = "EOBCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
     

            //HdrOO4O Table
            EOBCAS_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBCAS",
                siNumCol = 7,
                lRecSize = 64,
                lBufSize = 90,
                pColumn = EOBCAS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = EOBCAS_idx,
            };


        }
    }
}
