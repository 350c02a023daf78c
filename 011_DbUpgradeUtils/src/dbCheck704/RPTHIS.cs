/*
 * Defines the fixed layout of a nine-column table with two index entries. As in the neighbouring
 * classes, the constructor fills the column and index lists and the table record that refers to
 * them, and GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class RPTHIS
    {
        #region RPTHIS_Columns
        public List<stHdrOO4Ocol> RPTHIS_col { get; set; }
        public List<stHdrOO4Oindex> RPTHIS_idx { get; set; }
        public stHdrOO4Otbl RPTHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RPTHIS_tab;
        }
        public RPTHIS()
        {
            // CustColumns is wide (lPrec 4000, 4001 bytes from 93 to 4094), so every later column
            // starts at 4096 or beyond. DATA, the only type 113 column, gives lPrec 1 but reserves
            // 484 bytes, so its width comes from lMaxLen rather than lPrec.
            RPTHIS_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol() {siColId=1,szName="RptHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=3,szName="Category",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=4,szName="CustRpt",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=5,szName="Description",siType=1,lPrec=50,lBegPos=40,lEndPos=91,lMaxLen=51 },
            new stHdrOO4Ocol() {siColId=6,szName="CustColumns",siType=1,lPrec=4000,lBegPos=93,lEndPos=4094,lMaxLen=4001 },
            new stHdrOO4Ocol() {siColId=7,szName="DATA",siType=113,lPrec=1,lBegPos=4096,lEndPos=4580,lMaxLen=484 },
            new stHdrOO4Ocol() {siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=4582,lEndPos=4590,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=9,szName="Cust_Qry_AutoDec",siType=2,lPrec=10,lBegPos=4592,lEndPos=4600,lMaxLen=8 }
            };

            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RPTHIS",
                siIdxId = 1,
                szName = "RPTHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // This entry has no key columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId is an
            // empty array, so code walking its key fields finds nothing. It still counts toward
            // siNumIdx.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RPTHIS",
                siIdxId = 2,
                szName = "SYS_IL0000035148C00007$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {  },
            });
            RPTHIS_idx = idxs;

            // lRecSize 4602 is Cust_Qry_AutoDec's lEndPos of 4600 plus 2. siPrimaryIdx 0 selects
            // RPTHIS_PRIMARY, the first entry.
            RPTHIS_tab = new stHdrOO4Otbl()
            {
                szTableName="RPTHIS",
                siNumCol=9,
                lRecSize=4602,
                lBufSize=4634,
                pColumn=RPTHIS_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex=RPTHIS_idx
                
            };
        }
        #endregion RPTHIS_Columns
    }
}
