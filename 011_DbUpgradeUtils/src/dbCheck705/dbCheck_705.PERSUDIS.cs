using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERSUDIS

    /// <summary>
    /// Expected PERSUDIS layout for this release. PERSDHIS repeats its columns after a leading
    /// history id.
    /// </summary>
    public class PERSUDIS
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERSUDIS_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERSUDIS_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERSUDIS()
        {
            #region create PERSUDIS column collection 

            // Offsets step by the previous lEndPos plus 2. The siType 96 lengths are lPrec + 1 (2,
            // 11, 7), and the siType 2 columns are fixed at 8 bytes.
            PERSUDIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }, 
            };

            #endregion

            #region create PERSUDIS index collection

            // PERSUDIS_PROVIDER covers ProdType, Provider and PerSumm. lKeyLen = (2 + 2) + (11 +
            // 2) + (7 + 2) = 26. The index is non-unique, so duplicate triples are expected.
            PERSUDIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERSUDIS", siIdxId = 1, szName = "PERSUDIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
                new stHdrOO4Oindex { szTableName = "PERSUDIS", siIdxId = 2, szName = "PERSUDIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 26, siColIdxId = new short[] { 2,3,4 } }, 
             };

            #endregion

            #region Create PERSUDIS table header

            // lRecSize is 64 + 2 = 66, two past the Audit end. siPrimaryIdx 0 matches
            // PERSUDIS_PRIMARY being listed first.
            PERSUDIS_tab = new stHdrOO4Otbl { szTableName = "PERSUDIS", siNumCol = 7, lRecSize = 66, lBufSize = 90, pColumn = PERSUDIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PERSUDIS_idx };

            #endregion
        }
    }
#endregion

}
