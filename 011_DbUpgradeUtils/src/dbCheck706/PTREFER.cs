/*
 * Describes the 10-column PTREFER table as a record layout, three indexes and a header linking
 * them. The constructor builds these in that order and GetTableDefn returns the header. Note is
 * the one type 1 column and takes 256 bytes, most of the 348-byte record. All other columns are 8
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class PTREFER
    {//[resource id = String("PtRefer"), resource id = String("Patient"), resource id = String("Date"), resource id = String("Referral"), resource id = String("IsPrimary"), resource id = String("FromToFlag"), resource id = String("Note"), resource id = String("Deleted"), resource id = String("Audit"), resource id = String("EndDate")]
        //PTREFER_PATIENT: index [2] index [2]PATIENT, FromToFlag
        //[2] index	[2] ptrefer primary
        // PTREFER_REFERRAL: index [4] index [4]Referral
        #region List of Columns
        public List<stHdrOO4Ocol> PTREFER_col { get; set; }
        #endregion
        #region List of Indexes using column array index positions

        public List<stHdrOO4Oindex> PTREFER_idx { get; set; }
        #endregion
        #region Table Definition
        public stHdrOO4Otbl PTREFER_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the current PTREFER_tab; the public setter lets a caller replace it after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTREFER_tab;
        }
        public PTREFER()
        {
            // Note has lPrec 255 and lMaxLen 256 and runs from 60 to 316, so Deleted starts at
            // 318. Changing Note's width would shift Deleted, Audit, EndDate and lRecSize.
            PTREFER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos =  8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos =  18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 6, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 7, szName = "Note", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 318, lEndPos = 326, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 328, lEndPos = 336, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 10, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 338, lEndPos = 346, lMaxLen = 8}
            };
            // PTREFER_PATIENT is a non-unique two-field key on siColId 2 and 6, which are Patient
            // and FromToFlag. So siFldsInKey is 2 and lKeyLen is 2 × 10 = 20. PTREFER_REFERRAL's
            // {4} is the Referral column.
            PTREFER_idx = new List<stHdrOO4Oindex>()
            { new stHdrOO4Oindex() {szTableName = "PTREFER", siIdxId = 1, szName = "PTREFER_PATIENT", siPrimary = 0, siUnique =  0, siFldsInKey =  2, lKeyLen = 20, siColIdxId = new short[] { 2, 6 } }, 
              new stHdrOO4Oindex() {szTableName = "PTREFER", siIdxId = 2, szName = "PTREFER_PRIMARY", siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
              new stHdrOO4Oindex() {szTableName = "PTREFER", siIdxId = 3, szName = "PTREFER_REFERRAL", siPrimary = 0, siUnique =  0, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 4 } } 
            };
            // siPrimaryIdx 1 selects PTREFER_PRIMARY, the second index entry counted from zero.
            // lRecSize 348 is EndDate's lEndPos 346 plus 2.
            PTREFER_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTREFER",
                siNumCol = 10,
                lRecSize = 348,
                lBufSize = 394,
                pColumn = PTREFER_col,
                siNumIdx =  3,
                siPrimaryIdx =  1,
                pIndex = PTREFER_idx
            };

        }
    }
}
