/*
 * Supplies the CHARTLNK table layout as data. The constructor builds 28 column definitions and
 * five index definitions, then a header that references both lists. GetTableDefn returns that
 * header. Because the header carries list references, its siNumCol, siNumIdx, lRecSize and
 * siPrimaryIdx values are the only places where counts and sizes are restated. Those values must
 * be kept in step by hand when a column or index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CHARTLNK
    {
        /// <summary>
        /// The setters are public. Replacing a list here after construction does not update the
        /// pColumn or pIndex references already stored in CHARTLNK_tab.
        /// </summary>
        public List<stHdrOO4Ocol> CHARTLNK_col { get; set; }
        public List<stHdrOO4Oindex> CHARTLNK_idx { get; set; }
        public stHdrOO4Otbl CHARTLNK_tab { get; set; }

        /// <summary>
        /// Returns the header assembled in the constructor; no validation or copying happens here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTLNK_tab;
        }

        public CHARTLNK()
        {
            CHARTLNK_col = new List<stHdrOO4Ocol>
{
  new stHdrOO4Ocol
  {
    // Positions follow one rule throughout: each lBegPos is the previous lEndPos plus 2, and
    // lMaxLen is lEndPos minus lBegPos. Site at 76 to 80 gives 4. siType 96 columns have lMaxLen
    // equal to lPrec plus 1, e.g. Discipline 15 to 16. siType 2 columns stay at 8 whether lPrec is
    // 10, 5 or 0.
    siColId = 1,
    szName = "Id",
    siType = 2,
    lPrec = 10L,
    lBegPos = 0L,
    lEndPos = 8L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 2,
    szName = "Auto",
    siType = 2,
    lPrec = 10L,
    lBegPos = 10L,
    lEndPos = 18L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 3,
    szName = "User",
    siType = 2,
    lPrec = 10L,
    lBegPos = 20L,
    lEndPos = 28L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 4,
    szName = "TxDate",
    siType = 12,
    lPrec = 1L,
    lBegPos = 30L,
    lEndPos = 38L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 5,
    szName = "ChartId",
    siType = 96,
    lPrec = 10L,
    lBegPos = 40L,
    lEndPos = 51L,
    lMaxLen = 11L
  },
  new stHdrOO4Ocol
  {
    siColId = 6,
    szName = "Producer",
    siType = 96,
    lPrec = 10L,
    lBegPos = 53L,
    lEndPos = 64L,
    lMaxLen = 11L
  },
  new stHdrOO4Ocol
  {
    siColId = 7,
    szName = "Procedure",
    siType = 96,
    lPrec = 7L,
    lBegPos = 66L,
    lEndPos = 74L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 8,
    szName = "Site",
    siType = 96,
    lPrec = 3L,
    lBegPos = 76L,
    lEndPos = 80L,
    lMaxLen = 4L
  },
  new stHdrOO4Ocol
  {
    siColId = 9,
    szName = "Surface",
    siType = 96,
    lPrec = 6L,
    lBegPos = 82L,
    lEndPos = 89L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 10,
    szName = "Status",
    siType = 96,
    lPrec = 6L,
    lBegPos = 91L,
    lEndPos = 98L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 11,
    szName = "Previous",
    siType = 2,
    lPrec = 10L,
    lBegPos = 100L,
    lEndPos = 108L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 12,
    szName = "Action",
    siType = 2,
    lPrec = 5L,
    lBegPos = 110L,
    lEndPos = 118L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 13,
    szName = "PlanPhase",
    siType = 96,
    lPrec = 2L,
    lBegPos = 120L,
    lEndPos = 123L,
    lMaxLen = 3L
  },
  new stHdrOO4Ocol
  {
    siColId = 14,
    szName = "PlanSeq",
    siType = 2,
    lPrec = 5L,
    lBegPos = 125L,
    lEndPos = 133L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 15,
    szName = "Site2",
    siType = 96,
    lPrec = 3L,
    lBegPos = 135L,
    lEndPos = 139L,
    lMaxLen = 4L
  },
  new stHdrOO4Ocol
  {
    siColId = 16,
    szName = "Custom1",
    siType = 96,
    lPrec = 6L,
    lBegPos = 141L,
    lEndPos = 148L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 17,
    szName = "Custom2",
    siType = 96,
    lPrec = 6L,
    lBegPos = 150L,
    lEndPos = 157L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 18,
    szName = "Total",
    siType = 2,
    lPrec = 0L,
    lBegPos = 159L,
    lEndPos = 167L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 19,
    szName = "InsTotal",
    siType = 2,
    lPrec = 0L,
    lBegPos = 169L,
    lEndPos = 177L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 20,
    szName = "Discipline",
    siType = 96,
    lPrec = 15L,
    lBegPos = 179L,
    lEndPos = 195L,
    lMaxLen = 16L
  },
  new stHdrOO4Ocol
  {
    siColId = 21,
    szName = "Additional",
    siType = 96,
    lPrec = 7L,
    lBegPos = 197L,
    lEndPos = 205L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 22,
    szName = "StationId",
    siType = 2,
    lPrec = 10L,
    lBegPos = 207L,
    lEndPos = 215L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 23,
    szName = "Patient",
    siType = 2,
    lPrec = 10L,
    lBegPos = 217L,
    lEndPos = 225L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 24,
    szName = "Custom3",
    siType = 96,
    lPrec = 6L,
    lBegPos = 227L,
    lEndPos = 234L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 25,
    szName = "Custom4",
    siType = 96,
    lPrec = 6L,
    lBegPos = 236L,
    lEndPos = 243L,
    lMaxLen = 7L
  },
  new stHdrOO4Ocol
  {
    siColId = 26,
    szName = "BillTotal",
    siType = 2,
    lPrec = 5L,
    lBegPos = 245L,
    lEndPos = 253L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 27,
    szName = "XCount",
    siType = 2,
    lPrec = 5L,
    lBegPos = 255L,
    lEndPos = 263L,
    lMaxLen = 8L
  },
  new stHdrOO4Ocol
  {
    siColId = 28,
    szName = "Unit",
    siType = 2,
    lPrec = 0L,
    lBegPos = 265L,
    lEndPos = 273L,
    lMaxLen = 8L
  }
};
            // Key lengths add 2 to the key column's lMaxLen. PRODUCER keys Producer, length 11, so
            // 13; the others key 8-long columns, so 10. PATIENTKEY refers to siColId 23, which is
            // the 23rd column in the list and sits at zero-based position 22. Entries run in name
            // order.
            CHARTLNK_idx = new List<stHdrOO4Oindex>
{
  new stHdrOO4Oindex
  {
    szTableName = "CHARTLNK",
    siIdxId = 1,
    szName = "CHARTLNK_AUTO",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10L,
    siColIdxId = new short[]
    {
      2
    }
  },
  new stHdrOO4Oindex
  {
    szTableName = "CHARTLNK",
    siIdxId = 2,
    szName = "CHARTLNK_PATIENTKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10L,
    siColIdxId = new short[]
    {
      23
    }
  },
  new stHdrOO4Oindex
  {
    szTableName = "CHARTLNK",
    siIdxId = 3,
    szName = "CHARTLNK_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 10L,
    siColIdxId = new short[]
    {
      1
    }
  },
  new stHdrOO4Oindex
  {
    szTableName = "CHARTLNK",
    siIdxId = 4,
    szName = "CHARTLNK_PRODUCER",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 13L,
    siColIdxId = new short[]
    {
      6
    }
  },
  new stHdrOO4Oindex
  {
    szTableName = "CHARTLNK",
    siIdxId = 5,
    szName = "CHARTLNK_USER",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10L,
    siColIdxId = new short[]
    {
      3
    }
  }
};
            // lRecSize 275 is Unit's lEndPos 273 plus 2. siPrimaryIdx 2 points at
            // CHARTLNK_PRIMARY, the third entry. Inserting an index whose name sorts before
            // PRIMARY would shift that position and require this value to change.
            CHARTLNK_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTLNK",
                siNumCol = 28,
                lRecSize = 275L,
                lBufSize = 386L,
                pColumn = CHARTLNK_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = CHARTLNK_idx
            };
        }
    }
}
