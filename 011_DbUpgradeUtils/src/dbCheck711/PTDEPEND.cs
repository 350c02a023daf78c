/*
 * Builds a fixed, in-memory description of the PTDEPEND table from literals: the constructor fills
 * a column list and an index list, then wraps both in one stHdrOO4Otbl header that GetTableDefn
 * returns. The header keeps references to these two lists, so editing them in place shows through
 * it, but assigning a new list to a property later does not.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTDEPEND
    {
        public List<stHdrOO4Ocol> PTDEPEND_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEND_idx { get; set; }
        public stHdrOO4Otbl PTDEPEND_tab { get; set; }
        /// <summary>
        /// Does no work of its own; it returns whatever PTDEPEND_tab holds, which is the
        /// constructor's header unless a caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return PTDEPEND_tab; }
        public PTDEPEND()
        {
            // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next one starts 2
            // positions later: PolicyId 0–8, Patient 10–18, Number 20–36, IsCovered 38. Widening
            // one column means shifting every later position and lRecSize. For siType 1 or 96,
            // lMaxLen is lPrec + 1 (Number 15 → 16, CardVerNo 2 → 3).
            PTDEPEND_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {siColId=1, szName="PolicyId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=3, szName="Number", siType=96, lPrec=15, lBegPos=20, lEndPos=36, lMaxLen=16 },
                    new stHdrOO4Ocol {siColId=4, szName="IsCovered", siType=2, lPrec=5, lBegPos=38, lEndPos=46, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=5, szName="Relation", siType=2, lPrec=5, lBegPos=48, lEndPos=56, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=6, szName="HasPatientLimit", siType=2, lPrec=5, lBegPos=58, lEndPos=66, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=7, szName="PatientLimit", siType=2, lPrec=0, lBegPos=68, lEndPos=76, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=8, szName="PatientDeduct", siType=2, lPrec=0, lBegPos=78, lEndPos=86, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=9, szName="LimitBalance", siType=2, lPrec=0, lBegPos=88, lEndPos=96, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=10, szName="DeductBalance", siType=2, lPrec=0, lBegPos=98, lEndPos=106, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=11, szName="Date", siType=12, lPrec=1, lBegPos=108, lEndPos=116, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=12, szName="Time", siType=2, lPrec=10, lBegPos=118, lEndPos=126, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=13, szName="User", siType=2, lPrec=10, lBegPos=128, lEndPos=136, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=14, szName="StationId", siType=2, lPrec=10, lBegPos=138, lEndPos=146, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=15, szName="Deleted", siType=2, lPrec=5, lBegPos=148, lEndPos=156, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=16, szName="BillOrder", siType=2, lPrec=5, lBegPos=158, lEndPos=166, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=17, szName="VisitBalance", siType=2, lPrec=5, lBegPos=168, lEndPos=176, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=18, szName="MedicaidCoPay", siType=2, lPrec=5, lBegPos=178, lEndPos=186, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=19, szName="StartDate", siType=12, lPrec=1, lBegPos=188, lEndPos=196, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=20, szName="EndDate", siType=12, lPrec=1, lBegPos=198, lEndPos=206, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=21, szName="CardVerNo", siType=1, lPrec=2, lBegPos=208, lEndPos=211, lMaxLen=3 }
            };
            // siColIdxId holds 1-based siColId values, so { 1, 2 } means PolicyId then Patient.
            // siFldsInKey matches the array length, and lKeyLen is 10 per key field (1 field → 10,
            // 2 → 20).
            PTDEPEND_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex {
                    szTableName="PTDEPEND", siIdxId=1, szName="PTDEPEND_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
                      siColIdxId = new short[] { 2 }
                      }
                    ,new stHdrOO4Oindex {
                    szTableName="PTDEPEND", siIdxId=2, szName="PTDEPEND_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20,
                      siColIdxId = new short[] { 1, 2 }
                      }
            };
            // siNumCol and siNumIdx repeat the list counts (21, 2) by hand. lRecSize 213 is
            // CardVerNo's lEndPos 211 plus the usual 2. siPrimaryIdx is the zero-based list
            // position of the primary entry, not its siIdxId: PTDEPEND_PRIMARY is second, so 1.
            PTDEPEND_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPEND",
                siNumCol = 21,
                siNumIdx = 2,
                lRecSize = 213,
                lBufSize = 322,
                siPrimaryIdx = 1,
                pColumn = PTDEPEND_col,
                pIndex = PTDEPEND_idx,
            };
        }
    }
}
