using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of PTSUMM, read by the schema check and compared against the stored
    /// database; the values must match the table dump in the constructor.
    /// </summary>
    public class PTSUMM
    {
        /// <summary>
        /// Columns in ascending siColId order; each lBegPos starts two bytes past the previous
        /// lEndPos, e.g. Patient ends at 8 and SummCode begins at 10.
        /// </summary>
        public List<stHdrOO4Ocol> PTSUMM_col { get; set; }
        /// <summary>
        /// Key columns are given by siColId, so PTSUMM_PRIMARY's { 1, 2 } means Patient then
        /// SummCode.
        /// </summary>
        public List<stHdrOO4Oindex> PTSUMM_idx { get; set; }
        public stHdrOO4Otbl PTSUMM_tab { get; set; }

        /// <summary>
        /// Returns the same instance built in the constructor, so changes made by a caller show up
        /// in this object too.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMM_tab;
        }

        public PTSUMM()
        {
            /*
Table "PTSUMM", Record Size=4174, Buffer Size=4194, File Size=0, Prealloc=0, Recovery Bit Map Size=1026, Record Based
Field "PTSUMM"."Patient": INTEGER 10
Field "PTSUMM"."SummCode": CHARACTER LEN=6
Field "PTSUMM"."Value1": CHARACTER LEN=30
Field "PTSUMM"."Value2": CHARACTER LEN=30
Field "PTSUMM"."Audit": INTEGER 10
Field "PTSUMM"."Value1Override": CHARACTER LEN=30
Field "PTSUMM"."Value2Override": CHARACTER LEN=30
Field "PTSUMM"."OverrideNote": CHARACTER LEN=4000
Field "PTSUMM"."OverrideAudit": INTEGER 10

Index "PTSUMM_PATIENTKEY" in "PTSUMM", Fields=1, Key Length=10, Num Words=2, Duplicates
  Key 0, Field 1: Ascending, Complete
Index "PTSUMM_PRIMARY" in "PTSUMM", Fields=2, Key Length=19, Num Words=3, Unique, Primary
  Key 0, Field 1: Ascending, Complete
  Key 1, Field 2: Ascending, Complete
            */

            PTSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 2, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }
                , new stHdrOO4Ocol{ siColId = 3, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 4, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 6, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 95, lEndPos = 126, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 7, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 128, lEndPos = 159, lMaxLen = 31 }
                , new stHdrOO4Ocol{ siColId = 8, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 }
                , new stHdrOO4Ocol{ siColId = 9, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 }
            };
            // OverrideNote spans 161 to 4162 with lMaxLen 4001, one more than its 4000 characters,
            // and that width is what pushes the record to 4174.
            PTSUMM_idx = new List<stHdrOO4Oindex>(new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName = "PTSUMM", siIdxId = 1, szName = "PTSUMM_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
                , new stHdrOO4Oindex{ szTableName = "PTSUMM", siIdxId = 2, szName = "PTSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
            });
            // siPrimaryIdx here is the zero-based list position of PTSUMM_PRIMARY (second entry),
            // not its siIdxId of 2; siNumCol and siNumIdx must equal the list counts.
            PTSUMM_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSUMM"
                , siNumCol = 9
                , lRecSize = 4174
                , lBufSize = 4194
                , pColumn = PTSUMM_col
                , siNumIdx = 2
                , siPrimaryIdx = 1
                , pIndex = PTSUMM_idx
            };
        }
    }
}
