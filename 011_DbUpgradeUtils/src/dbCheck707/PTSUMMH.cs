/*
 * Describes the PTSUMMH table the same way as PTSUMM, as literal column, index and table
 * descriptors, but with an extra leading PtSummH column. Every later column sits 10 positions
 * further on than in PTSUMM; for example, OverrideAudit runs from 4174 to 4182 instead of 4164 to
 * 4172. The constructor assigns the lists before building the table descriptor, and GetTableDefn
 * returns whatever PTSUMMH_tab holds at the time of the call.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTSUMMH
    {
        public List<stHdrOO4Ocol> PTSUMMH_col { get; set; }
        public List<stHdrOO4Oindex> PTSUMMH_idx { get; set; }
        public stHdrOO4Otbl PTSUMMH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSUMMH_tab;
        }

        public PTSUMMH()
        {
            // The same spacing rules as PTSUMM apply: each begin is the previous end plus 2, and
            // each width is end minus begin. For example, OverrideNote runs from 171 to 4172,
            // giving a width of 4001.
            this.PTSUMMH_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = "PtSummH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 105, lEndPos = 136, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 138, lEndPos = 169, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 9, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 171, lEndPos = 4172, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 10, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 }
            };

            // Here the primary index is PtSummH alone (siColId 1, lKeyLen 10). Patient, now
            // siColId 2, moves to the non-primary PTSUMMH_PATIENTKEY.
            this.PTSUMMH_idx = new List<stHdrOO4Oindex>(){
                 new stHdrOO4Oindex() { szTableName = "PTSUMMH", siIdxId = 1, szName = "PTSUMMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                 new stHdrOO4Oindex() { szTableName = "PTSUMMH", siIdxId = 2, szName = "PTSUMMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };

            // lRecSize is the last lEndPos plus 2 (4182 + 2 = 4184). siNumCol 10 matches the
            // column list. siPrimaryIdx 1 points at the second pIndex entry, the one with
            // siPrimary = 1.
            this.PTSUMMH_tab = new stHdrOO4Otbl() { szTableName = "PTSUMMH", siNumCol = 10, lRecSize = 4184, lBufSize = 4210, pColumn = this.PTSUMMH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTSUMMH_idx };

        }
    }
}
