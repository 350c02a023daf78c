/*
 * Describes a table named PTVITAL of sixteen columns and two indexes, fixed in the constructor and
 * returned by GetTableDefn as one table record. Columns are laid end to end with two positions
 * between them. Most columns take 8 positions; only VitMon, with lPrec 6, takes 7, which moves
 * Deleted to 149. The table record refers to the column and index lists, so those lists are built
 * first.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTVITAL
    {
        /// <summary>
        /// Sixteen column records in siColId order. siColId 2 and 4 (Appointment and EntryTime)
        /// form the key of the first index.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTVITAL_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PTVITAL_idx { get; set; }

        /// <summary>
        /// Holds the same list objects as the two properties above, through pColumn and pIndex.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTVITAL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTVITAL_tab;
        }

        /// <summary>
        /// Columns, then indexes, then the table record. Reordering would store null lists in the
        /// table record.
        /// </summary>
        public PTVITAL()
        {
            // For siType 96, lMaxLen is lPrec plus 1. Error and Artifact have lPrec 7 and take 8
            // positions (40 to 48 and 50 to 58). VitMon, with lPrec 6, takes 7 (140 to 147), so
            // Deleted begins at 147 + 2 = 149.
            this.PTVITAL_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 1,
          szName = "PtVital",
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
          szName = "EntryMode",
          siType = 2,
          lPrec = 5L,
          lBegPos = 20L,
          lEndPos = 28L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "EntryTime",
          siType = 12,
          lPrec = 1L,
          lBegPos = 30L,
          lEndPos = 38L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Error",
          siType = 96,
          lPrec = 7L,
          lBegPos = 40L,
          lEndPos = 48L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 6,
          szName = "Artifact",
          siType = 96,
          lPrec = 7L,
          lBegPos = 50L,
          lEndPos = 58L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 7,
          szName = "HeartRate",
          siType = 2,
          lPrec = 5L,
          lBegPos = 60L,
          lEndPos = 68L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 8,
          szName = "Temperature",
          siType = 2,
          lPrec = 5L,
          lBegPos = 70L,
          lEndPos = 78L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 9,
          szName = "RespRate",
          siType = 2,
          lPrec = 5L,
          lBegPos = 80L,
          lEndPos = 88L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 10,
          szName = "SystolicBP",
          siType = 2,
          lPrec = 5L,
          lBegPos = 90L,
          lEndPos = 98L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 11,
          szName = "DiastolicBP",
          siType = 2,
          lPrec = 5L,
          lBegPos = 100L,
          lEndPos = 108L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 12,
          szName = "SpO2",
          siType = 2,
          lPrec = 5L,
          lBegPos = 110L,
          lEndPos = 118L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 13,
          szName = "ECO2",
          siType = 2,
          lPrec = 5L,
          lBegPos = 120L,
          lEndPos = 128L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 14,
          szName = "Audit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 130L,
          lEndPos = 138L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 15,
          szName = "VitMon",
          siType = 96,
          lPrec = 6L,
          lBegPos = 140L,
          lEndPos = 147L,
          lMaxLen = 7L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 16,
          szName = "Deleted",
          siType = 2,
          lPrec = 5L,
          lBegPos = 149L,
          lEndPos = 157L,
          lMaxLen = 8L
        }
      };
            // PTVITAL_APPTENTRYTIMEKEY takes Appointment and EntryTime, which need not be
            // adjacent: siColIdxId lists siColId values, here 2 and 4, skipping EntryMode. Each
            // column is 8 positions, so lKeyLen is (8 + 2) + (8 + 2) = 20.
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex1 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex1.szTableName = "PTVITAL";
            stHdrOo4Oindex1.siIdxId = 1;
            stHdrOo4Oindex1.szName = "PTVITAL_APPTENTRYTIMEKEY";
            stHdrOo4Oindex1.siPrimary = 0;
            stHdrOo4Oindex1.siUnique = 0;
            stHdrOo4Oindex1.siFldsInKey = 2;
            stHdrOo4Oindex1.lKeyLen = 20L;
            stHdrOo4Oindex1.siColIdxId = new short[2]
            {
        2,
        4
            };
            hdrOo4OindexList.Add(stHdrOo4Oindex1);
            // The primary, unique index keys on PtVital alone, with lKeyLen 8 + 2 = 10.
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex2 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex2.szTableName = "PTVITAL";
            stHdrOo4Oindex2.siIdxId = 2;
            stHdrOo4Oindex2.szName = "PTVITAL_PRIMARY";
            stHdrOo4Oindex2.siPrimary = 1;
            stHdrOo4Oindex2.siUnique = 1;
            stHdrOo4Oindex2.siFldsInKey = 1;
            stHdrOo4Oindex2.lKeyLen = 10L;
            stHdrOo4Oindex2.siColIdxId = new short[1]{ 1 };
            hdrOo4OindexList.Add(stHdrOo4Oindex2);
            this.PTVITAL_idx = hdrOo4OindexList;
            // lRecSize 159 is Deleted's lEndPos 157 plus 2. siNumCol 16 and siNumIdx 2 are
            // literals matching the lists, and siPrimaryIdx 1 is the zero-based list position of
            // PTVITAL_PRIMARY.
            this.PTVITAL_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTVITAL",
                siNumCol = 16,
                lRecSize = 159L,
                lBufSize = 234L,
                pColumn = this.PTVITAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PTVITAL_idx
            };
        }
    }
}
