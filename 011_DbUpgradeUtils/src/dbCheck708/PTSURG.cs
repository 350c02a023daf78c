/*
 * Describes a table named PTSURG with twenty columns, two indexes and a table record, all fixed in
 * the constructor and returned together by GetTableDefn. Every column is siType 2 or 12 and takes
 * exactly 8 positions, followed by a 2-position gap, so each column begins at a multiple of 10.
 * The table record reuses the column and index lists, so those lists are built before it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTSURG
    {
        /// <summary>
        /// Twenty column records. The column with siColId n begins at (n - 1) × 10; for example,
        /// siColId 20 (IsPediatric) begins at 190.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTSURG_col { get; set; }

        /// <summary>
        /// Two index records: a key on Appointment that is neither primary nor unique, followed by
        /// the primary key on PtSurg.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PTSURG_idx { get; set; }

        /// <summary>
        /// Table record whose pColumn and pIndex refer to the same list objects as the two
        /// properties above. Changes made to those lists show through it, but assigning new lists
        /// to the properties does not.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTSURG_tab { get; set; }

        /// <summary>
        /// Returns the table record as last assigned to PTSURG_tab.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTSURG_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the table record. The last step reads the two
        /// list properties, so moving it earlier would leave pColumn or pIndex null.
        /// </summary>
        public PTSURG()
        {
            // lPrec varies among the siType 2 columns (10, 5, and 0 for BMI) and is 1 for each
            // siType 12 column, yet every column here has lMaxLen 8. The layout width therefore
            // does not follow lPrec.
            this.PTSURG_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 1,
          szName = "PtSurg",
          siType = 2,
          lPrec = 10L,
          lBegPos = 0L,
          lEndPos = 8L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Appointment",
          siType = 2,
          lPrec = 10L,
          lBegPos = 10L,
          lEndPos = 18L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "HeightType",
          siType = 2,
          lPrec = 5L,
          lBegPos = 20L,
          lEndPos = 28L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Height",
          siType = 2,
          lPrec = 10L,
          lBegPos = 30L,
          lEndPos = 38L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "HeightADate",
          siType = 12,
          lPrec = 1L,
          lBegPos = 40L,
          lEndPos = 48L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "HeightAUser",
          siType = 2,
          lPrec = 10L,
          lBegPos = 50L,
          lEndPos = 58L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "Height2",
          siType = 2,
          lPrec = 10L,
          lBegPos = 60L,
          lEndPos = 68L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 8,
          szName = "Height2ADate",
          siType = 12,
          lPrec = 1L,
          lBegPos = 70L,
          lEndPos = 78L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 9,
          szName = "Height2AUser",
          siType = 2,
          lPrec = 10L,
          lBegPos = 80L,
          lEndPos = 88L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 10,
          szName = "WeightType",
          siType = 2,
          lPrec = 5L,
          lBegPos = 90L,
          lEndPos = 98L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 11,
          szName = "Weight",
          siType = 2,
          lPrec = 10L,
          lBegPos = 100L,
          lEndPos = 108L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 12,
          szName = "WeightADate",
          siType = 12,
          lPrec = 1L,
          lBegPos = 110L,
          lEndPos = 118L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 13,
          szName = "WeightAUser",
          siType = 2,
          lPrec = 10L,
          lBegPos = 120L,
          lEndPos = 128L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 14,
          szName = "BMI",
          siType = 2,
          lPrec = 0L,
          lBegPos = 130L,
          lEndPos = 138L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 15,
          szName = "Audit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 140L,
          lEndPos = 148L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 16,
          szName = "ApprovalUser",
          siType = 2,
          lPrec = 10L,
          lBegPos = 150L,
          lEndPos = 158L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 17,
          szName = "ApprovalDate",
          siType = 12,
          lPrec = 1L,
          lBegPos = 160L,
          lEndPos = 168L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 18,
          szName = "WasteApprovalUser",
          siType = 2,
          lPrec = 10L,
          lBegPos = 170L,
          lEndPos = 178L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 19,
          szName = "WasteApprovalDate",
          siType = 12,
          lPrec = 1L,
          lBegPos = 180L,
          lEndPos = 188L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 20,
          szName = "IsPediatric",
          siType = 2,
          lPrec = 5L,
          lBegPos = 190L,
          lEndPos = 198L,
          lMaxLen = 8L
        }
      };
            // PTSURG_APPTKEY uses siColId 2, Appointment, whose 8 positions plus 2 give lKeyLen
            // 10. It is marked neither primary nor unique.
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex1 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex1.szTableName = "PTSURG";
            stHdrOo4Oindex1.siIdxId = 1;
            stHdrOo4Oindex1.szName = "PTSURG_APPTKEY";
            stHdrOo4Oindex1.siPrimary = 0;
            stHdrOo4Oindex1.siUnique = 0;
            stHdrOo4Oindex1.siFldsInKey = 1;
            stHdrOo4Oindex1.lKeyLen = 10L;
            stHdrOo4Oindex1.siColIdxId = new short[1]{ 2 };
            hdrOo4OindexList.Add(stHdrOo4Oindex1);
            // The primary, unique index is on PtSurg (siColId 1), again with lKeyLen 8 + 2 = 10.
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex2 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex2.szTableName = "PTSURG";
            stHdrOo4Oindex2.siIdxId = 2;
            stHdrOo4Oindex2.szName = "PTSURG_PRIMARY";
            stHdrOo4Oindex2.siPrimary = 1;
            stHdrOo4Oindex2.siUnique = 1;
            stHdrOo4Oindex2.siFldsInKey = 1;
            stHdrOo4Oindex2.lKeyLen = 10L;
            stHdrOo4Oindex2.siColIdxId = new short[1]{ 1 };
            hdrOo4OindexList.Add(stHdrOo4Oindex2);
            this.PTSURG_idx = hdrOo4OindexList;
            // lRecSize 200 is IsPediatric's lEndPos 198 plus 2, and siNumCol 20 matches the column
            // list. siPrimaryIdx 1 is the zero-based position of PTSURG_PRIMARY in the index list,
            // where it comes after PTSURG_APPTKEY.
            this.PTSURG_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTSURG",
                siNumCol = 20,
                lRecSize = 200L,
                lBufSize = 314L,
                pColumn = this.PTSURG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTSURG_idx
            };
        }
    }
}
