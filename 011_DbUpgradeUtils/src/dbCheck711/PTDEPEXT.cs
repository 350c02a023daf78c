/*
 * Builds the PTDEPEXT table description from literals: eight columns, two indexes and a header
 * that points at both lists and is returned by GetTableDefn. Nothing is read or checked at run
 * time.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTDEPEXT
    {
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }
        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTDEPEXT_tab; }
        public PTDEPEXT()
        {
            // Comment is the one wide entry: lPrec 80, lMaxLen 81, spanning 50–131. Deleted
            // therefore starts at 133, not at the 8-wide step the other columns follow.
            PTDEPEXT_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {siColId=1, szName="PtDepExt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=2, szName="PolicyId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=5, szName="Visits", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=6, szName="Comment", siType=1, lPrec=80, lBegPos=50, lEndPos=131, lMaxLen=81 },
                    new stHdrOO4Ocol {siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=133, lEndPos=141, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=143, lEndPos=151, lMaxLen=8 }
            };
            PTDEPEXT_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex {
                    // A non-unique key on PolicyId then Patient (siColId 2, 3), so several rows
                    // may share one pair. Uniqueness comes only from PtDepExt in the next entry.
                    szTableName="PTDEPEXT", siIdxId=1, szName="PTDEPEXT_POLICYIDKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,
                      siColIdxId = new short[] { 2, 3 }
                      }
                    ,new stHdrOO4Oindex {
                    szTableName="PTDEPEXT", siIdxId=2, szName="PTDEPEXT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                      siColIdxId = new short[] { 1 }
                      }
            };
            // lRecSize 153 is Audit's lEndPos 151 plus 2. siPrimaryIdx is 1 because
            // PTDEPEXT_PRIMARY is the second list entry.
            PTDEPEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPEXT",
                siNumCol = 8,
                siNumIdx = 2,
                lRecSize = 153,
                lBufSize = 186,
                siPrimaryIdx = 1,
                pColumn = PTDEPEXT_col,
                pIndex = PTDEPEXT_idx,
            };
        }
    }
}
