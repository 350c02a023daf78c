using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERSDHIS

    /// <summary>
    /// Expected PERSDHIS layout for this release. Unlike the other tables here, its primary index
    /// is listed second.
    /// </summary>
    public class PERSDHIS
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERSDHIS_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERSDHIS_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERSDHIS_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERSDHIS()
        {
            #region create PERSDHIS column collection 

            // Offsets advance by the previous lEndPos plus 2. ProdType, Provider and PerSumm
            // repeat the sizes used in PERSUDIS, shifted by 10 because PerSdHis is inserted first.
            PERSDHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerSdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }, 
            };

            #endregion

            #region create PERSDHIS index collection

            // PERSDHIS_PERSUMMDIS is keyed on column 2, not column 1, yet still gets 8 + 2 = 10.
            // siIdxId follows list order, so the primary key here has id 2.
            PERSDHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERSDHIS", siIdxId = 1, szName = "PERSDHIS_PERSUMMDIS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, 
                new stHdrOO4Oindex { szTableName = "PERSDHIS", siIdxId = 2, szName = "PERSDHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
             };

            #endregion

            #region Create PERSDHIS table header

            // siPrimaryIdx is 1 because PERSDHIS_PRIMARY sits at 0-based position 1 in
            // PERSDHIS_idx. Reordering the index list requires changing this value. lRecSize is 74
            // + 2 = 76.
            PERSDHIS_tab = new stHdrOO4Otbl { szTableName = "PERSDHIS", siNumCol = 8, lRecSize = 76, lBufSize = 106, pColumn = PERSDHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PERSDHIS_idx };

            #endregion
        }
    }
#endregion

}
