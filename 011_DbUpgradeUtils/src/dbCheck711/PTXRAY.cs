/*
 * Describes the fixed-width PTXRAY record layout as data: fourteen column descriptors, three index
 * descriptors and a header that points at both lists. The constructor fills all three, and
 * GetTableDefn returns the header, through whose pColumn and pIndex a caller reaches the rest.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // db table definition
    public class PTXRAY
    {
        /// <summary>
        /// Each column starts two bytes after the previous lEndPos, and lMaxLen is lEndPos minus
        /// lBegPos. Patient runs 10 to 18 after PtXRay's 0 to 8, and Description, with lPrec 60,
        /// spans 120 to 181 for 61 bytes. The siType 2 and 12 columns all take 8 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> PTXRAY_col { get; set; }
        public List<stHdrOO4Oindex> PTXRAY_idx { get; set; }
        public stHdrOO4Otbl PTXRAY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTXRAY_tab; }
        public PTXRAY()
        {
            { PTXRAY_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "PtXRay", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 3, szName = "DateTaken", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 4, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 5, szName = "ExposureCount", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 6, szName = "AddedByUser", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 8, szName = "Time", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 12, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 13, szName = "Description", siType = 1, lPrec = 60, lBegPos = 120, lEndPos = 181, lMaxLen = 61, }, new stHdrOO4Ocol() { siColId = 14, szName = "IsDigital", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8, }, };}
            // siColIdxId holds one-based siColId values, so PTXRAY_ORIGRECNO keys on column 12,
            // OrigRecNo. These siType 2 keys use an lKeyLen of 10.
            PTXRAY_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() {szTableName ="PTXRAY",siIdxId =1,szName="PTXRAY_ORIGRECNO",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 12 }}, new stHdrOO4Oindex() {szTableName ="PTXRAY",siIdxId =2,szName="PTXRAY_PATIENTKEY",siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 2 }}, new stHdrOO4Oindex() {szTableName ="PTXRAY",siIdxId =3,szName="PTXRAY_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 }},  };
            // The header is built after the lists because pColumn and pIndex take their references
            // at this point. siPrimaryIdx 2 is PTXRAY_PRIMARY's zero-based place in PTXRAY_idx,
            // and lRecSize 193 is the last lEndPos, 191, plus 2.
            PTXRAY_tab = new stHdrOO4Otbl() { szTableName ="PTXRAY",
                                siNumCol   =              14,
                                lRecSize   =             193,
                                lBufSize   =             258,
                                pColumn     =              PTXRAY_col,
                                siNumIdx   =               3,
                                siPrimaryIdx      =  2,
                                pIndex = PTXRAY_idx,
                            };
        }
    }
}
