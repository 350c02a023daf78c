/*
 * Lays out the CAREQUALITY_PATIENT table in fourteen columns. A numeric Patient is stored beside
 * two 256-byte RedoxPatientId text columns, along with LogId, Deleted, Inactive and several siType
 * 12 date-time columns, all keyed on Id. The constructor builds the columns, then the index, then
 * the header that is given both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREQUALITY_PATIENT
    {
        public List<stHdrOO4Ocol> CAREQUALITY_PATIENT_col { get; set; } 

        public List<stHdrOO4Oindex> CAREQUALITY_PATIENT_idx { get; set; } 

        public stHdrOO4Otbl CAREQUALITY_PATIENT_tab { get; set; } 

        /// <summary>
        /// Returns the property's current value. The constructor always sets it, but the public
        /// setter lets callers replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_PATIENT_tab;
        }
        public CAREQUALITY_PATIENT()
        {
            // The two text columns move every later offset: RedoxPatientId spans 20 to 276 and
            // RedoxPatientIdType spans 278 to 534, so LogId starts at 536 and not at a multiple of
            // ten. Deleted and Inactive use siType 2 with lPrec 5, yet still take 8 bytes, like
            // the lPrec 10 columns. From LastPullDateTime to AxiumChangeDateTime, five siType 12
            // columns follow 10 bytes apart and end at 634.
            CAREQUALITY_PATIENT_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "RedoxPatientId", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256,},
                new stHdrOO4Ocol() {siColId = 4, szName = "RedoxPatientIdType", siType = 1, lPrec = 255, lBegPos = 278, lEndPos = 534, lMaxLen = 256,},
                new stHdrOO4Ocol() {siColId = 5, szName = "LogId", siType = 2, lPrec = 10, lBegPos = 536, lEndPos = 544, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 6, szName = "CreatedDateTime", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 8, szName = "DeletedDateTime", siType = 12, lPrec = 1, lBegPos = 566, lEndPos = 574, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 576, lEndPos = 584, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 10, szName = "LastPullDateTime", siType = 12, lPrec = 1, lBegPos = 586, lEndPos = 594, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 11, szName = "PullChangeDateTime", siType = 12, lPrec = 1, lBegPos = 596, lEndPos = 604, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 12, szName = "LastVisitPushDateTime", siType = 12, lPrec = 1, lBegPos = 606, lEndPos = 614, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 13, szName = "LastPatientPushDateTime", siType = 12, lPrec = 1, lBegPos = 616, lEndPos = 624, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 14, szName = "AxiumChangeDateTime", siType = 12, lPrec = 1, lBegPos = 626, lEndPos = 634, lMaxLen = 8,},
                 };
            CAREQUALITY_PATIENT_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CAREQUALITY_PATIENT", siIdxId = 1, szName = "CAREQUALITY_PATIENT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1,}, }, };
             // lRecSize 636 is the last lEndPos of 634 plus 2. siNumCol 14 must be raised by hand
             // whenever a column is added.
             CAREQUALITY_PATIENT_tab = new stHdrOO4Otbl() { szTableName = "CAREQUALITY_PATIENT", siNumCol = 14, lRecSize = 636, lBufSize = 706, pColumn = CAREQUALITY_PATIENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_PATIENT_idx, };
        }

    } 
}
