/*
 * Builds the fourteen-column layout of CAREQUALITY_PATIENT: two 256-byte VARCHAR identifiers among
 * fixed-width longs and dates, all chained with two-byte gaps, and a primary index covering only
 * Id. The constructor fills the column list, the index list and a table record holding both, and
 * GetTableDefn returns that record. Because the lists are shared by reference, edits made through
 * the public properties after construction are also seen through the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREQUALITY_PATIENT
    {
        public List<stHdrOO4Ocol> CAREQUALITY_PATIENT_col { get; set; }
        public List<stHdrOO4Oindex> CAREQUALITY_PATIENT_idx { get; set; }
        public stHdrOO4Otbl CAREQUALITY_PATIENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CAREQUALITY_PATIENT_tab);
        }
        public CAREQUALITY_PATIENT()
        {
            // After the two VARCHAR columns (20 to 276 and 278 to 534), every column is 8 bytes in
            // a 10-byte step, so LogId starts at 536 and the last column, AxiumChangeDateTime,
            // ends at 634. Deleted and Inactive use the long type with the OO4O_SHORT precision
            // constant.
            CAREQUALITY_PATIENT_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "Id", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "Patient", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "RedoxPatientId", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 20, lEndPos = 276, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "RedoxPatientIdType", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 278, lEndPos = 534, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "LogId", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 536, lEndPos = 544, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 6, szName  = "CreatedDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 546, lEndPos = 554, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 7, szName  = "Deleted", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_SHORT, lBegPos  = 556, lEndPos = 564, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 8, szName  = "DeletedDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 566, lEndPos = 574, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 9, szName  = "Inactive", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_SHORT, lBegPos  = 576, lEndPos = 584, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 10, szName  = "LastPullDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 586, lEndPos = 594, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 11, szName  = "PullChangeDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 596, lEndPos = 604, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 12, szName  = "LastVisitPushDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 606, lEndPos = 614, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 13, szName  = "LastPatientPushDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 616, lEndPos = 624, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 14, szName  = "AxiumChangeDateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 626, lEndPos = 634, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            // listIndex is the same list object as indexes; the Add below fills the list that
            // CAREQUALITY_PATIENT_idx and pIndex later refer to.
            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CAREQUALITY_PATIENT";
            index.siIdxId = 1;
            index.szName = "CAREQUALITY_PATIENT_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Only column 1, Id, is in the key: 8 + 2 = 10 bytes; Patient is not indexed here.
            index.lKeyLen = 10;
            index.siColIdxId = new short[] {1};
            listIndex.Add(index);
        

            CAREQUALITY_PATIENT_idx = indexes;

		    // lRecSize 636 is 634 + 2, and siNumCol must stay 14, equal to the column list count;
		    // siPrimaryIdx 0 selects the first and only entry of pIndex.
		    CAREQUALITY_PATIENT_tab = new stHdrOO4Otbl(){szTableName  = "CAREQUALITY_PATIENT", siNumCol = 14, lRecSize = 636, lBufSize = 706, 
												pColumn = CAREQUALITY_PATIENT_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_PATIENT_idx};
        }
    }
}
