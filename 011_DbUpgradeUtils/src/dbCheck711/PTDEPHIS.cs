/*
 * Builds the PTDEPHIS table description from literals. It has the same 21 columns as PTDEPEND, in
 * the same order, preceded by PtDepHis and HistoryType. Its keys are rearranged: a single-column
 * primary key, with PolicyId and Patient as a non-unique key. GetTableDefn returns the header that
 * wraps both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTDEPHIS
    {
        public List<stHdrOO4Ocol> PTDEPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPHIS_idx { get; set; }
        public stHdrOO4Otbl PTDEPHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTDEPHIS_tab; }
        public PTDEPHIS()
        {
            // Columns 3–23 copy PTDEPEND's columns with the same types and lengths, each shifted
            // by 20: the two new leading columns each take 8 plus the 2-position gap (PolicyId 0 →
            // 20, CardVerNo 208 → 228). This list is independent, so a change to PTDEPEND's
            // columns must be repeated here by hand.
            PTDEPHIS_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {siColId=1, szName="PtDepHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=3, szName="PolicyId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=4, szName="Patient", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=5, szName="Number", siType=96, lPrec=15, lBegPos=40, lEndPos=56, lMaxLen=16 },
                    new stHdrOO4Ocol {siColId=6, szName="IsCovered", siType=2, lPrec=5, lBegPos=58, lEndPos=66, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=7, szName="Relation", siType=2, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=8, szName="HasPatientLimit", siType=2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=9, szName="PatientLimit", siType=2, lPrec=0, lBegPos=88, lEndPos=96, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=10, szName="PatientDeduct", siType=2, lPrec=0, lBegPos=98, lEndPos=106, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=11, szName="LimitBalance", siType=2, lPrec=0, lBegPos=108, lEndPos=116, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=12, szName="DeductBalance", siType=2, lPrec=0, lBegPos=118, lEndPos=126, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=13, szName="Date", siType=12, lPrec=1, lBegPos=128, lEndPos=136, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=14, szName="Time", siType=2, lPrec=10, lBegPos=138, lEndPos=146, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=15, szName="User", siType=2, lPrec=10, lBegPos=148, lEndPos=156, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=16, szName="StationId", siType=2, lPrec=10, lBegPos=158, lEndPos=166, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=17, szName="Deleted", siType=2, lPrec=5, lBegPos=168, lEndPos=176, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=18, szName="BillOrder", siType=2, lPrec=5, lBegPos=178, lEndPos=186, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=19, szName="VisitBalance", siType=2, lPrec=5, lBegPos=188, lEndPos=196, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=20, szName="MedicaidCoPay", siType=2, lPrec=5, lBegPos=198, lEndPos=206, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=21, szName="StartDate", siType=12, lPrec=1, lBegPos=208, lEndPos=216, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=22, szName="EndDate", siType=12, lPrec=1, lBegPos=218, lEndPos=226, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=23, szName="CardVerNo", siType=1, lPrec=2, lBegPos=228, lEndPos=231, lMaxLen=3 }
            };
            // PTDEPHIS_PRIMARY keys on PtDepHis alone. The PolicyId+Patient pair (siColId 3, 4),
            // unique in PTDEPEND, is non-unique here, so many rows may carry the same pair.
            PTDEPHIS_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex {
                    szTableName="PTDEPHIS", siIdxId=1, szName="PTDEPHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                      siColIdxId = new short[] { 1 }
                      }
                    ,new stHdrOO4Oindex {
                    szTableName="PTDEPHIS", siIdxId=2, szName="PTDEPHIS_PTDEPENDKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,
                      siColIdxId = new short[] { 3, 4 }
                      }
            };
            // siPrimaryIdx is 0 because PTDEPHIS_PRIMARY is the first list entry, unlike PTDEPEND
            // where it is 1. lRecSize 233 is CardVerNo's lEndPos 231 plus 2, and siNumCol 23 must
            // match the list.
            PTDEPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPHIS",
                siNumCol = 23,
                siNumIdx = 2,
                lRecSize = 233,
                lBufSize = 354,
                siPrimaryIdx = 0,
                pColumn = PTDEPHIS_col,
                pIndex = PTDEPHIS_idx,
            };
        }
    }
}
