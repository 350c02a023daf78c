/*
 * Builds a fixed in-memory description of the PATIENT2 table: thirteen column layouts, three index
 * definitions and a header that bundles both lists with record sizes. The constructor fills the
 * column list, then the index list, then the header that refers to those two list objects, and
 * GetTableDefn returns the header. Columns are packed with a two-byte gap, so each lBegPos is the
 * previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PATIENT2
    {
        public List<stHdrOO4Ocol> PATIENT2_col { get; set; }
        public List<stHdrOO4Oindex> PATIENT2_idx { get; set; }
        public stHdrOO4Otbl PATIENT2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => this.PATIENT2_tab;

        public PATIENT2()
        {
            // Type 96 columns take lPrec plus 1 bytes (ChartId: 15 gives 16), while type 2 and
            // type 12 columns take 8; index key arrays refer to these siColId values, not to list
            // positions.
            this.PATIENT2_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "Auto", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "ChartId", siType = 96, lPrec = 15L, lBegPos = 10L, lEndPos = 26L, lMaxLen = 16L },
        new stHdrOO4Ocol() { siColId = 3, szName = "LastName", siType = 96, lPrec = 31L, lBegPos = 28L, lEndPos = 60L, lMaxLen = 32L },
        new stHdrOO4Ocol() { siColId = 4, szName = "FirstName", siType = 96, lPrec = 31L, lBegPos = 62L, lEndPos = 94L, lMaxLen = 32L },
        new stHdrOO4Ocol() { siColId = 5, szName = "MidName", siType = 96, lPrec = 31L, lBegPos = 96L, lEndPos = 128L, lMaxLen = 32L },
        new stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 2, lPrec = 10L, lBegPos = 130L, lEndPos = 138L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 7, szName = "User", siType = 2, lPrec = 10L, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 8, szName = "PtxPId", siType = 2, lPrec = 10L, lBegPos = 150L, lEndPos = 158L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 9, szName = "ToothState", siType = 96, lPrec = 32L, lBegPos = 160L, lEndPos = 193L, lMaxLen = 33L },
        new stHdrOO4Ocol() { siColId = 10, szName = "PermanentState", siType = 96, lPrec = 32L, lBegPos = 195L, lEndPos = 228L, lMaxLen = 33L },
        new stHdrOO4Ocol() { siColId = 11, szName = "PrimaryState", siType = 96, lPrec = 32L, lBegPos = 230L, lEndPos = 263L, lMaxLen = 33L },
        new stHdrOO4Ocol() { siColId = 12, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 265L, lEndPos = 273L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 13, szName = "StationId", siType = 2, lPrec = 10L, lBegPos = 275L, lEndPos = 283L, lMaxLen = 8L }
      };
            // Each Add appends to this one index list.
            List<stHdrOO4Oindex> stHdrOO4OindexList1 = new List<stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen plus 2 for each key column: ChartId, LastName and FirstName
            // give 18 + 34 + 34 = 86, and siFldsInKey matches the three entries of siColIdxId.
            stHdrOO4Oindex stHdrOO4Oindex1 = new stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "PATIENT2";
            stHdrOO4Oindex1.siIdxId = 1;
            stHdrOO4Oindex1.szName = "PATIENT2_ChartId";
            stHdrOO4Oindex1.siPrimary = 0;
            stHdrOO4Oindex1.siUnique = 0;
            stHdrOO4Oindex1.siFldsInKey = 3;
            stHdrOO4Oindex1.lKeyLen = 86L;
            stHdrOO4Oindex1.siColIdxId = new short[3] { 2, 3, 4 };
            stHdrOO4OindexList1.Add(stHdrOO4Oindex1);
            // This primary, unique index is second in the list, so the header sets siPrimaryIdx to
            // its position 1, not to its siIdxId 2.
            stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
            stHdrOO4Oindex2.szTableName = "PATIENT2";
            stHdrOO4Oindex2.siIdxId = 2;
            stHdrOO4Oindex2.szName = "PATIENT2_PRIMARY";
            stHdrOO4Oindex2.siPrimary = 1;
            stHdrOO4Oindex2.siUnique = 1;
            stHdrOO4Oindex2.siFldsInKey = 1;
            stHdrOO4Oindex2.lKeyLen = 10L;
            stHdrOO4Oindex2.siColIdxId = new short[1] { 1 };
            stHdrOO4OindexList1.Add(stHdrOO4Oindex2);
            // Key length is PtxPId's lMaxLen 8 plus 2.
            stHdrOO4Oindex stHdrOO4Oindex3 = new stHdrOO4Oindex();
            stHdrOO4Oindex3.szTableName = "PATIENT2";
            stHdrOO4Oindex3.siIdxId = 3;
            stHdrOO4Oindex3.szName = "PATIENT2_PtxPId";
            stHdrOO4Oindex3.siPrimary = 0;
            stHdrOO4Oindex3.siUnique = 0;
            stHdrOO4Oindex3.siFldsInKey = 1;
            stHdrOO4Oindex3.lKeyLen = 10L;
            stHdrOO4Oindex3.siColIdxId = new short[1] { 8 };
            stHdrOO4OindexList1.Add(stHdrOO4Oindex3);
            this.PATIENT2_idx = stHdrOO4OindexList1;
            // Built last because pColumn and pIndex copy the list references held by the
            // properties at this point; built earlier they would be null. lRecSize 285 is the last
            // lEndPos 283 plus 2, and siNumCol and siNumIdx repeat the list counts by hand.
            this.PATIENT2_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATIENT2",
                siNumCol = 13,
                lRecSize = 285L,
                lBufSize = 322L,
                pColumn = this.PATIENT2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.PATIENT2_idx
            };
        }
    }
}
