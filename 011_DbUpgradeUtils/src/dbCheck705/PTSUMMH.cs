using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of PTSUMMH, the same as PTSUMM but with a leading PtSummH column, so every
    /// later column sits ten bytes further on.
    /// </summary>
    public class PTSUMMH
    {
        /// <summary>
        /// Record size 4184 is PTSUMM's 4174 plus the ten-byte PtSummH slot; OverrideAudit ends at
        /// 4182.
        /// </summary>
        public List<stHdrOO4Ocol> PTSUMMH_col { get; set; }
        /// <summary>
        /// Unlike PTSUMM, the patient key here is column 2, because column 1 is now the PtSummH id.
        /// </summary>
        public List<stHdrOO4Oindex> PTSUMMH_idx { get; set; }
        public stHdrOO4Otbl PTSUMMH_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built instance, not a copy.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMMH_tab;
        }

        public PTSUMMH()
        {
            /*
Table "PTSUMMH", Record Size=4184, Buffer Size=4210, File Size=0, Prealloc=0, Recovery Bit Map Size=1026, Record Based
Field "PTSUMMH"."PtSummH": INTEGER 10
Field "PTSUMMH"."Patient": INTEGER 10
Field "PTSUMMH"."SummCode": CHARACTER LEN=6
Field "PTSUMMH"."Value1": CHARACTER LEN=30
Field "PTSUMMH"."Value2": CHARACTER LEN=30
Field "PTSUMMH"."Audit": INTEGER 10
Field "PTSUMMH"."Value1Override": CHARACTER LEN=30
Field "PTSUMMH"."Value2Override": CHARACTER LEN=30
Field "PTSUMMH"."OverrideNote": CHARACTER LEN=4000
Field "PTSUMMH"."OverrideAudit": INTEGER 10

Index "PTSUMMH_PATIENTKEY" in "PTSUMMH", Fields=1, Key Length=10, Num Words=2, Duplicates
  Key 0, Field 2: Ascending, Complete
Index "PTSUMMH_PRIMARY" in "PTSUMMH", Fields=1, Key Length=10, Num Words=2, Unique, Primary
  Key 0, Field 1: Ascending, Complete
            */

            PTSUMMH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtSummH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 3, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
                , new stHdrOO4Ocol{ siColId = 4, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 29, lEndPos = 60, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 5, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 62, lEndPos = 93, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 7, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 105, lEndPos = 136, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 8, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 138, lEndPos = 169, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 9, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 171, lEndPos = 4172, lMaxLen = 4001 }
                , new stHdrOO4Ocol{ siColId = 10, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 }
            };
            // PTSUMMH_PRIMARY is keyed on PtSummH alone with key length 10, so history rows for
            // one patient and code can repeat; only the id must be unique.
            PTSUMMH_idx = new List<stHdrOO4Oindex>(new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTSUMMH", siIdxId = 1, szName = "PTSUMMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } }
                , new stHdrOO4Oindex{ szTableName = "PTSUMMH", siIdxId = 2, szName = "PTSUMMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            });
            // siPrimaryIdx 1 points at the second list entry, the primary index, counting from
            // zero.
            PTSUMMH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMMH"
                , siNumCol = 10
                , lRecSize = 4184
                , lBufSize = 4210
                , pColumn = PTSUMMH_col
                , siNumIdx = 2
                , siPrimaryIdx = 1
                , pIndex = PTSUMMH_idx
            };
        }
    }
}
