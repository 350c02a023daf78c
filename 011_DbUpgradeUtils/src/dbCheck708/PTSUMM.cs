/*
 * Describes a table named PTSUMM as column, index and table records of the dbCheckShared types,
 * all fixed in the constructor. The constructor fills the column list first, then the index list,
 * then a table record that points at both lists. GetTableDefn hands that table record back. The
 * counts and sizes in the table record are literals, so they do not change when the lists are
 * edited.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTSUMM
    {
        /// <summary>
        /// Nine column records in siColId order. This same list object is later stored in pColumn.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTSUMM_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PTSUMM_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PTSUMM_tab { get; set; }

        /// <summary>
        /// Returns whatever PTSUMM_tab holds now, so a value assigned to that property later
        /// replaces the one built here.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSUMM_tab;
        }

        public PTSUMM()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two
            // positions after that end. For example, Value1 starts at 19 (17 + 2), ends at 50 (19
            // + 31), and Value2 starts at 52. For siType 1 and 96, lMaxLen is lPrec plus 1.
            this.PTSUMM_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 1,
          szName = "Patient",
          siType = 2,
          lPrec = 10L,
          lBegPos = 0L,
          lEndPos = 8L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "SummCode",
          siType = 96,
          lPrec = 6L,
          lBegPos = 10L,
          lEndPos = 17L,
          lMaxLen = 7L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Value1",
          siType = 1,
          lPrec = 30L,
          lBegPos = 19L,
          lEndPos = 50L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Value2",
          siType = 1,
          lPrec = 30L,
          lBegPos = 52L,
          lEndPos = 83L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Audit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 85L,
          lEndPos = 93L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Value1Override",
          siType = 1,
          lPrec = 30L,
          lBegPos = 95L,
          lEndPos = 126L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "Value2Override",
          siType = 1,
          lPrec = 30L,
          lBegPos = 128L,
          lEndPos = 159L,
          lMaxLen = 31L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 8,
          szName = "OverrideNote",
          siType = 1,
          lPrec = 4000L,
          lBegPos = 161L,
          lEndPos = 4162L,
          lMaxLen = 4001L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 9,
          szName = "OverrideAudit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 4164L,
          lEndPos = 4172L,
          lMaxLen = 8L
        }
      };
            // Read against siColId, the siColIdxId entries name the key columns, and lKeyLen
            // matches the sum of each key column's lMaxLen plus 2. Patient alone gives 8 + 2 = 10.
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex1 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex1.szTableName = "PTSUMM";
            stHdrOo4Oindex1.siIdxId = 1;
            stHdrOo4Oindex1.szName = "PTSUMM_PATIENTKEY";
            stHdrOo4Oindex1.siPrimary = 0;
            stHdrOo4Oindex1.siUnique = 0;
            stHdrOo4Oindex1.siFldsInKey = 1;
            stHdrOo4Oindex1.lKeyLen = 10L;
            stHdrOo4Oindex1.siColIdxId = new short[1]{ 1 };
            hdrOo4OindexList.Add(stHdrOo4Oindex1);
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex2 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex2.szTableName = "PTSUMM";
            stHdrOo4Oindex2.siIdxId = 2;
            stHdrOo4Oindex2.szName = "PTSUMM_PRIMARY";
            stHdrOo4Oindex2.siPrimary = 1;
            stHdrOo4Oindex2.siUnique = 1;
            // Composite key over Patient and SummCode: (8 + 2) + (7 + 2) = 19.
            stHdrOo4Oindex2.siFldsInKey = 2;
            stHdrOo4Oindex2.lKeyLen = 19L;
            stHdrOo4Oindex2.siColIdxId = new short[2]
            {
        1,
        2
            };
            hdrOo4OindexList.Add(stHdrOo4Oindex2);
            this.PTSUMM_idx = hdrOo4OindexList;
            // Built last because pColumn and pIndex take the list references the properties hold
            // at this moment; built earlier, they would be null. lRecSize is OverrideAudit's
            // lEndPos plus 2 (4172 + 2 = 4174). siPrimaryIdx 1 is the zero-based list position of
            // PTSUMM_PRIMARY, not its siIdxId 2.
            this.PTSUMM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174L,
                lBufSize = 4194L,
                pColumn = this.PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTSUMM_idx
            };
        }
    }
}
