/*
 * Describes the TRXPOLH table, which holds the same columns as TRXPOL shifted ten bytes to make
 * room for a leading TrxPolH column. The constructor fills sixteen column descriptors and two
 * index descriptors, then the header that points at both, which GetTableDefn returns. Column order
 * in the list is siColId order, and the header's literal counts and sizes follow from it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class TRXPOLH
    {
        public List<stHdrOO4Ocol> TRXPOLH_col { get; set; }

        public List<stHdrOO4Oindex> TRXPOLH_idx { get; set; }

        public stHdrOO4Otbl TRXPOLH_tab { get; set; }

        /// <summary>
        /// Returns the single header instance built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXPOLH_tab;
        }

        public TRXPOLH()
        {
            #region config_db_table_column

            // Each column begins two bytes after the previous one ends. PreAuth spans 60 to 81
            // with lMaxLen 21, and every other column spans 8 bytes whatever its lPrec.
            TRXPOLH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName="TrxPolH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 2, szName="TrxPol", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 3, szName="PolicyId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 5, szName="Id", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 6, szName="Treatment", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 7, szName="PreAuth", siType=1, lPrec=20, lBegPos=60, lEndPos=81, lMaxLen=21},
                new stHdrOO4Ocol() { siColId = 8, szName="PreAuthStartDate", siType=12, lPrec=1, lBegPos=83, lEndPos=91, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 9, szName="PreAuthEndDate", siType=12, lPrec=1, lBegPos=93, lEndPos=101, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 10, szName="SubmitDate", siType=12, lPrec=1, lBegPos=103, lEndPos=111, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 11, szName="Submitted", siType=2, lPrec=5, lBegPos=113, lEndPos=121, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 12, szName="Received", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 13, szName="ReceiveDate", siType=12, lPrec=1, lBegPos=133, lEndPos=141, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 14, szName="Denied", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 15, szName="ServAuthException", siType=2, lPrec=5, lBegPos=153, lEndPos=161, lMaxLen=8},
                new stHdrOO4Ocol() { siColId = 16, szName="Audit", siType=2, lPrec=10, lBegPos=163, lEndPos=171, lMaxLen=8}
            };
            #endregion config_db_table_column

            #region config_db_table_index
            List<stHdrOO4Oindex> TRXPOLHOindexList = new List<stHdrOO4Oindex>();
            // The primary unique key is on TrxPolH (siColId 1), with lKeyLen 8 + 2 = 10. Because
            // it is first in the list, it matches the header's siPrimaryIdx of 0.
            TRXPOLHOindexList.Add(new stHdrOO4Oindex(){ szTableName="TRXPOLH", siIdxId=1, szName="TRXPOLH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 }});
            // A non-unique key on the single TrxPol column (siColId 2), so duplicate TrxPol values
            // are allowed; lKeyLen is 8 + 2 = 10.
            TRXPOLHOindexList.Add(new stHdrOO4Oindex(){ szTableName="TRXPOLH", siIdxId=2, szName="TRXPOLH_TRXPOL", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 2 }});
            // Both lists are assigned before the header is built because the header reads them.
            // siNumCol 16 and siNumIdx 2 are the list counts. lRecSize 173 is Audit's lEndPos 171
            // plus two, ten more than TRXPOL's 163 because of the added leading column.
            TRXPOLH_idx = TRXPOLHOindexList;
            #endregion config_db_table_index

            #region config_db_table

            //===================================================================
            // 08. TRXPOLH: Insurance Status History
            //===================================================================

            TRXPOLH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TRXPOLH",
                siNumCol = 16,
                lRecSize = 173,
                lBufSize = 258,
                pColumn = TRXPOLH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TRXPOLH_idx
            };
            #endregion config_db_table
        }
    }
}
