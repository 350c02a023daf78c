/*
 * Describes the 11-column PTREFHIS table. Its columns are PTREFER's ten preceded by a PtRefHis
 * column, each shifted 10 bytes later in the record (Note at 70 instead of 60). The constructor
 * fills the columns, two indexes and the header in that order. GetTableDefn returns the header,
 * which shares the two lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class PTREFHIS
    {//[resource id = String("PtRefHis"), resource id = String("PtRefer"), resource id = String("Patient"), resource id = String("Date"), resource id = String("Referral"), resource id = String("IsPrimary"), resource id = String("FromToFlag"), resource id = String("Note"), resource id = String("Deleted"), resource id = String("Audit"), resource id = String("EndDate")]
        // PTREFHIS_PRIMARY: index [2] index [2] PtRefHis
        // PTREFHIS_PTREFER: index [2] index [2] PtRefer
        #region List of Columns
        public List<stHdrOO4Ocol> PTREFHIS_col { get; set; }
        #endregion
        #region List of Indexes using column array index positions

        public List<stHdrOO4Oindex> PTREFHIS_idx { get; set; }
        #endregion
        #region Table Definition
        public stHdrOO4Otbl PTREFHIS_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the current PTREFHIS_tab; the public setter allows it to have been replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTREFHIS_tab;
        }
        public PTREFHIS()
        {
            // Note, type 1 with lPrec 255, takes 256 bytes from 70 to 326. Every other column is 8
            // bytes, and each column starts 2 bytes after the previous one ends.
            PTREFHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRefHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos =  8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "PtRefer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos =  18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos =  28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 5, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 6, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 7, szName = "FromToFlag", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 8, szName = "Note", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 338, lEndPos = 346, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 11, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 348, lEndPos = 356, lMaxLen = 8}
            };
            // Here the primary index is listed first, so siPrimaryIdx below is 0, unlike PTREFER
            // where it is 1. PTREFHIS_PTREFER's {2} is the PtRefer column. That index is not
            // unique, so it does not require distinct PtRefer values.
            PTREFHIS_idx = new List<stHdrOO4Oindex>()
            { new stHdrOO4Oindex() {szTableName = "PTREFHIS", siIdxId = 1, szName = "PTREFHIS_PRIMARY", siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
              new stHdrOO4Oindex() {szTableName = "PTREFHIS", siIdxId = 2, szName = "PTREFHIS_PTREFER", siPrimary = 0, siUnique =  0, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 2 } } 
            };
            // lRecSize 358 is EndDate's lEndPos 356 plus 2. siNumCol 11 and siNumIdx 2 equal the
            // list counts.
            PTREFHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTREFHIS",
                siNumCol = 11,
                lRecSize = 358,
                lBufSize = 410,
                pColumn = PTREFHIS_col,
                siNumIdx =  2,
                siPrimaryIdx =  0,
                pIndex = PTREFHIS_idx
            };

        }
    }
}
