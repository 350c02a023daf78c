/*
 * Holds the fixed layout of the PPAGE table as in-memory metadata: fifteen column descriptors, six
 * index descriptors and a table descriptor that bundles both lists. The constructor builds all of
 * it, and GetTableDefn hands back the table descriptor. Indexes name their key columns by siColId
 * values from the column list, and the table descriptor picks its primary index by position in the
 * index list.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PPAGE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PPAGE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PPAGE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PPAGE_tab { get; set; }

        /// <summary>
        /// Returns whatever PPAGE_tab holds now; the setter is public, so a replacement assigned
        /// after construction is what callers get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PPAGE_tab;
        }

        public PPAGE()
        {
            // Each column starts two positions after the previous one ends, and lMaxLen is lEndPos
            // minus lBegPos: Patient spans 0 to 8 (length 8), FormCode 10 to 17 (length 7),
            // Comment 29 to 130 (length 101).
            PPAGE_col = new List<dbCheckShared.stHdrOO4Ocol>{
    new dbCheckShared.stHdrOO4Ocol{ siColId= 1, szName= "Patient", siType=   2, lPrec=  10, lBegPos=  0, lEndPos=  8, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 2, szName= "FormCode", siType= 96, lPrec=   6, lBegPos= 10, lEndPos= 17, lMaxLen=  7},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 3, szName= "FItem", siType=   2, lPrec=  10, lBegPos= 19, lEndPos= 27, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 4, szName= "Comment", siType=   1, lPrec= 100, lBegPos= 29, lEndPos=130, lMaxLen=101},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 5, szName= "Date", siType=  12, lPrec=   1, lBegPos=132, lEndPos=140, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 6, szName= "User", siType=   2, lPrec=  10, lBegPos=142, lEndPos=150, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 7, szName= "Status", siType=   2, lPrec=   5, lBegPos=152, lEndPos=160, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 8, szName= "AuditNumber", siType=   2, lPrec=   5, lBegPos=162, lEndPos=170, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId= 9, szName= "OrgFItem", siType=   2, lPrec=  10, lBegPos=172, lEndPos=180, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId=10, szName= "PtSig", siType=   2, lPrec=  10, lBegPos=182, lEndPos=190, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId=11, szName= "PtSigDate", siType=  12, lPrec=   1, lBegPos=192, lEndPos=200, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId=12, szName= "PForm", siType=   2, lPrec=  10, lBegPos=202, lEndPos=210, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId=13, szName= "PPage", siType=   2, lPrec=  10, lBegPos=212, lEndPos=220, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId=14, szName= "EntryDateTime", siType=  12, lPrec=   1, lBegPos=222, lEndPos=230, lMaxLen=  8},
    new dbCheckShared.stHdrOO4Ocol{ siColId=15, szName= "PtSigDateTime", siType=  12, lPrec=   1, lBegPos=232, lEndPos=240, lMaxLen=  8}
};

            List<dbCheckShared.stHdrOO4Oindex> phIx = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId lists siColId values in key order, so this key is OrgFItem, FormCode,
            // Patient, PForm; in every index here siFldsInKey equals the array length.
            phIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 1, szName = "PPAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new Int16[] { 9, 2, 1, 12 } });
            phIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 2, szName = "PPAGE_CODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new Int16[] { 2, 3, 1 } });
            phIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 3, szName = "PPAGE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            phIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 4, szName = "PPAGE_PPAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 13 } });
            // The only entry flagged primary and unique; it sits at zero-based position 4 in phIx,
            // the value the table descriptor uses as siPrimaryIdx, so reordering the Add calls
            // would point that value at a different index.
            phIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 5, szName = "PPAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new Int16[] { 2, 1, 12, 3, 8 } });
            phIx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PPAGE", siIdxId = 6, szName = "PPAGE_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new Int16[] { 2, 1, 12, 3, 7 } });


            PPAGE_idx = phIx;

            // Built last because it stores references to the two lists assigned above, and
            // reassigning PPAGE_col or PPAGE_idx later leaves pColumn and pIndex unchanged.
            // lRecSize 242 is the last lEndPos, 240, plus 2.
            PPAGE_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PPAGE", siNumCol = 15, lRecSize = 242, lBufSize = 314, pColumn = PPAGE_col, siNumIdx = 6, siPrimaryIdx = 4, pIndex = PPAGE_idx };

        }

    }
}
