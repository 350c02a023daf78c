/*
 * Describes a table named PTSUMMH with PTSUMM's columns behind a leading PtSummH column, which
 * pushes every shared column ten positions further along. The constructor fills the columns, then
 * the indexes, then a table record that refers to both lists, and GetTableDefn returns that
 * record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTSUMMH
    {
        /// <summary>
        /// Ten column records. PtSummH, at siColId 1, is the only key column of the primary index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTSUMMH_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PTSUMMH_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PTSUMMH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSUMMH_tab;
        }

        /// <summary>
        /// PTSUMMH_col and PTSUMMH_idx must be assigned before PTSUMMH_tab, because the table
        /// record stores the list references current at that point.
        /// </summary>
        public PTSUMMH()
        {
            // Patient sits at 10 to 18 here, against 0 to 8 in PTSUMM. OverrideNote spans 171 to
            // 4172 (171 + 4001), and OverrideAudit starts two positions later, at 4174.
            this.PTSUMMH_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 1,
          szName = "PtSummH",
          siType = 2,
          lPrec = 10L,
          lBegPos = 0L,
          lEndPos = 8L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Patient",
          siType = 2,
          lPrec = 10L,
          lBegPos = 10L,
          lEndPos = 18L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "SummCode",
          siType = 96,
          lPrec = 6L,
          lBegPos = 20L,
          lEndPos = 27L,
          lMaxLen = 7L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Value1",
          siType = 1,
          lPrec = 30L,
          lBegPos = 29L,
          lEndPos = 60L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Value2",
          siType = 1,
          lPrec = 30L,
          lBegPos = 62L,
          lEndPos = 93L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Audit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 95L,
          lEndPos = 103L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "Value1Override",
          siType = 1,
          lPrec = 30L,
          lBegPos = 105L,
          lEndPos = 136L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 8,
          szName = "Value2Override",
          siType = 1,
          lPrec = 30L,
          lBegPos = 138L,
          lEndPos = 169L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 9,
          szName = "OverrideNote",
          siType = 1,
          lPrec = 4000L,
          lBegPos = 171L,
          lEndPos = 4172L,
          lMaxLen = 4001L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 10,
          szName = "OverrideAudit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 4174L,
          lEndPos = 4182L,
          lMaxLen = 8L
        }
      };
            // PTSUMMH_PATIENTKEY points at siColId 2 (Patient), since column 1 here is PtSummH.
            // One key column of length 8 gives lKeyLen 8 + 2 = 10, and the index is marked neither
            // primary nor unique.
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex1 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex1.szTableName = "PTSUMMH";
            stHdrOo4Oindex1.siIdxId = 1;
            stHdrOo4Oindex1.szName = "PTSUMMH_PATIENTKEY";
            stHdrOo4Oindex1.siPrimary = 0;
            stHdrOo4Oindex1.siUnique = 0;
            stHdrOo4Oindex1.siFldsInKey = 1;
            stHdrOo4Oindex1.lKeyLen = 10L;
            stHdrOo4Oindex1.siColIdxId = new short[1]{ 2 };
            hdrOo4OindexList.Add(stHdrOo4Oindex1);
            // Unlike PTSUMM's primary index, this one keys on PtSummH alone (siColIdxId {1}), so
            // lKeyLen is 10 rather than 19.
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex2 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex2.szTableName = "PTSUMMH";
            stHdrOo4Oindex2.siIdxId = 2;
            stHdrOo4Oindex2.szName = "PTSUMMH_PRIMARY";
            stHdrOo4Oindex2.siPrimary = 1;
            stHdrOo4Oindex2.siUnique = 1;
            stHdrOo4Oindex2.siFldsInKey = 1;
            stHdrOo4Oindex2.lKeyLen = 10L;
            stHdrOo4Oindex2.siColIdxId = new short[1]{ 1 };
            hdrOo4OindexList.Add(stHdrOo4Oindex2);
            this.PTSUMMH_idx = hdrOo4OindexList;
            // siNumCol 10 and siNumIdx 2 are literals that match the lists. lRecSize 4184 is
            // OverrideAudit's lEndPos 4182 plus 2, and siPrimaryIdx 1 is the zero-based list
            // position of PTSUMMH_PRIMARY.
            this.PTSUMMH_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTSUMMH",
                siNumCol = 10,
                lRecSize = 4184L,
                lBufSize = 4210L,
                pColumn = this.PTSUMMH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTSUMMH_idx
            };
        }
    }
}
