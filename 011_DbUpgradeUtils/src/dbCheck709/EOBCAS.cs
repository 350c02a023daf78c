/*
 * Describes the layout of the EOBCAS table as plain data: seven column descriptors, one primary
 * index and a table header that points at both lists. The constructor fills all three, and
 * GetTableDefn returns the finished header, so an instance is ready to use as soon as it is built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class EOBCAS
    {
        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
        public stHdrOO4Otbl EOBCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCAS_tab;
        }

        public EOBCAS()
        {
            // Each column ends at lBegPos plus lMaxLen, and the next column starts two positions
            // later; for example, CASGroup spans 30 to 33 and CASReason starts at 35.
            EOBCAS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }
            };

            // The single key field refers to siColId 1, EOBCas, and lKeyLen 10 matches that
            // column's lPrec.
            EOBCAS_idx = new List<stHdrOO4Oindex> 
            { 
                new stHdrOO4Oindex() 
                { 
                    szTableName = "EOBCAS", 
                    siIdxId = 1, 
                    szName = "EOBCAS_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10, 
                    siColIdxId = new short[] { 1 } 
                } 
            };

            // The header is built last because pColumn and pIndex read the two lists above, which
            // would still be null if this came first. lRecSize 64 is the last column's end, 62,
            // plus the usual two-position gap.
            EOBCAS_tab = new stHdrOO4Otbl() 
            { 
                szTableName = "EOBCAS", 
                siNumCol = 7, 
                lRecSize = 64, 
                lBufSize = 90, 
                pColumn = EOBCAS_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = EOBCAS_idx 
            };
        }
    }
}
