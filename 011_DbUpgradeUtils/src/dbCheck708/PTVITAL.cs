using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Expected layout of PTVITAL: sixteen columns and two indexes, one on appointment plus entry
    /// time and the primary on the id.
    /// </summary>
    public class PTVITAL
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTVITAL_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PTVITAL_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PTVITAL_tab { get; set; }

        /// <summary>
        /// Returns the definition built in the constructor. It shares its lists with PTVITAL_col
        /// and PTVITAL_idx.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTVITAL_tab;
        }

        public PTVITAL()
        {
            // Most columns are eight bytes at multiples of 10. VitMon is a type 96 column of 7
            // bytes (140 to 147), so Deleted starts at 149, not 150.
            this.PTVITAL_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          // Column ids are one-based. The indexes refer to Appointment as 2 and EntryTime as 4.
          siColId = (short) 1,
          szName = "PtVital",
          siType = (short) 2,
          lPrec = 10L,
          lBegPos = 0L,
          lEndPos = 8L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 2,
          szName = "Appointment",
          siType = (short) 2,
          lPrec = 10L,
          lBegPos = 10L,
          lEndPos = 18L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 3,
          szName = "EntryMode",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 20L,
          lEndPos = 28L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 4,
          szName = "EntryTime",
          siType = (short) 12,
          lPrec = 1L,
          lBegPos = 30L,
          lEndPos = 38L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 5,
          szName = "Error",
          siType = (short) 96,
          lPrec = 7L,
          lBegPos = 40L,
          lEndPos = 48L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 6,
          szName = "Artifact",
          siType = (short) 96,
          lPrec = 7L,
          lBegPos = 50L,
          lEndPos = 58L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 7,
          szName = "HeartRate",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 60L,
          lEndPos = 68L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 8,
          szName = "Temperature",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 70L,
          lEndPos = 78L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 9,
          szName = "RespRate",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 80L,
          lEndPos = 88L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 10,
          szName = "SystolicBP",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 90L,
          lEndPos = 98L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 11,
          szName = "DiastolicBP",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 100L,
          lEndPos = 108L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 12,
          szName = "SpO2",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 110L,
          lEndPos = 118L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 13,
          szName = "ECO2",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 120L,
          lEndPos = 128L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 14,
          szName = "Audit",
          siType = (short) 2,
          lPrec = 10L,
          lBegPos = 130L,
          lEndPos = 138L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 15,
          szName = "VitMon",
          siType = (short) 96,
          lPrec = 6L,
          lBegPos = 140L,
          lEndPos = 147L,
          lMaxLen = 7L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = (short) 16,
          szName = "Deleted",
          siType = (short) 2,
          lPrec = 5L,
          lBegPos = 149L,
          lEndPos = 157L,
          lMaxLen = 8L
        }
      };
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex1 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex1.szTableName = "PTVITAL";
            stHdrOo4Oindex1.siIdxId = (short) 1;
            stHdrOo4Oindex1.szName = "PTVITAL_APPTENTRYTIMEKEY";
            stHdrOo4Oindex1.siPrimary = (short) 0;
            stHdrOo4Oindex1.siUnique = (short) 0;
            stHdrOo4Oindex1.siFldsInKey = (short) 2;
            // This key spans Appointment and EntryTime (ids 2 and 4). Its lKeyLen of 20 differs
            // from the 19 used for the type 2 + type 96 keys in other tables.
            stHdrOo4Oindex1.lKeyLen = 20L;
            stHdrOo4Oindex1.siColIdxId = new short[2]
            {
        (short) 2,
        (short) 4
            };
            hdrOo4OindexList.Add(stHdrOo4Oindex1);
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex2 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex2.szTableName = "PTVITAL";
            stHdrOo4Oindex2.siIdxId = (short) 2;
            // The primary index is the second entry, which matches siPrimaryIdx = 1 below.
            stHdrOo4Oindex2.szName = "PTVITAL_PRIMARY";
            stHdrOo4Oindex2.siPrimary = (short) 1;
            stHdrOo4Oindex2.siUnique = (short) 1;
            stHdrOo4Oindex2.siFldsInKey = (short) 1;
            stHdrOo4Oindex2.lKeyLen = 10L;
            stHdrOo4Oindex2.siColIdxId = new short[1]{ (short) 1 };
            hdrOo4OindexList.Add(stHdrOo4Oindex2);
            this.PTVITAL_idx = hdrOo4OindexList;
            // lRecSize = 157 + 2 = 159, from the Deleted end offset. siNumCol 16 must equal the
            // column count.
            this.PTVITAL_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTVITAL",
                siNumCol = (short) 16,
                lRecSize = 159L,
                lBufSize = 234L,
                pColumn = this.PTVITAL_col,
                siNumIdx = (short) 2,
                siPrimaryIdx = (short) 1,
                pIndex = this.PTVITAL_idx
            };
        }
    }
}
