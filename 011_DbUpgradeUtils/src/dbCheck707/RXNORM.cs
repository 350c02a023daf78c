/*
 * Describes the RXNORM table as fixed data built in the constructor. It has three column
 * descriptors, two non-unique indexes and a table header that points at both lists. GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace

namespace DbUpgradeUtils.dbCheck707
{
    public class RXNORM
    {
        public RXNORM()
        {
            // RxNormAtom fills 0 to 51, RxNorm fills 53 to 62 and Description fills 64 to 3065.
            // Each start is the previous end plus two.
            RXNORM_col = new List<stHdrOO4Ocol>()
            {
             new stHdrOO4Ocol{ siColId = 1, szName = "RxNormAtom", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51 }
             ,  new stHdrOO4Ocol{ siColId = 2, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 53, lEndPos = 62, lMaxLen = 9 }
             ,  new stHdrOO4Ocol{ siColId = 3, szName = "Description", siType = 1, lPrec = 3000, lBegPos = 64, lEndPos = 3065, lMaxLen = 3001 }

            };
            // Listed by siIdxId, not by column order. The first keys on column 2, giving lKeyLen 9
            // + 2 = 11. The second keys on column 1, giving 51 + 2 = 53.
            RXNORM_idx = new List<stHdrOO4Oindex>()
            {
             new stHdrOO4Oindex { szTableName = "RXNORM", siIdxId = 1, szName = "RXNORM_RXNORM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 2 } }
       , new stHdrOO4Oindex { szTableName = "RXNORM", siIdxId = 2, szName = "RXNORM_RXNORMATOM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 3067 is the last end, 3065, plus two. siPrimaryIdx is 0 although neither
            // index has siPrimary set.
            RXNORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "RXNORM",
                siNumCol    = 3,
                lRecSize    = 3067,
                lBufSize    = 3070,
                pColumn     = RXNORM_col,
                siNumIdx    = 2,
                siPrimaryIdx = 0,
                pIndex      = RXNORM_idx
            };
        }

        public List<stHdrOO4Ocol> RXNORM_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> RXNORM_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl RXNORM_tab
        {
            get;
            set;
        }




        /// <summary>
        /// Returns the current RXNORM_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNORM_tab;
        }
    }
}
