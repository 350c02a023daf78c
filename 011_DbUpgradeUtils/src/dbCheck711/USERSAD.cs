/*
 * Builds a fixed, in-memory description of the USERSAD table: five column records with byte
 * positions, three index records, and a table header that refers to both lists. The constructor
 * fills all three properties, and GetTableDefn hands back the header, through which the same
 * column and index list objects are reachable.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class USERSAD
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> USERSAD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> USERSAD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl USERSAD_tab { get; set; }

        /// <summary>
        /// Returns the header object itself, not a copy; if USERSAD_col or USERSAD_idx is
        /// reassigned after construction, the header still points to the lists built in the
        /// constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.USERSAD_tab;
        }

        public USERSAD()
        {
            // Each column spans lBegPos to lBegPos plus lMaxLen, and the next column begins two
            // past that end: User runs 0 to 8, then ADPre2KLogon starts at 8 + 2 = 10 and ends at
            // 10 + 129 = 139.
            this.USERSAD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
      {
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "ADPre2KLogon", siType = 1, lPrec = 128, lBegPos = 10, lEndPos = 139, lMaxLen = 129 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ADPre2KDomain", siType = 1, lPrec = 128, lBegPos = 141, lEndPos = 270, lMaxLen = 129 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "ADLogon", siType = 1, lPrec = 128, lBegPos = 272, lEndPos = 401, lMaxLen = 129 },
        new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "ADDomain", siType = 1, lPrec = 128, lBegPos = 403, lEndPos = 532, lMaxLen = 129 }
      };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> stHdrOO4OindexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Every Add goes into this one list, which becomes USERSAD_idx.
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex stHdrOO4Oindex1 = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "USERSAD";
            stHdrOO4Oindex1.siIdxId = 1;
            stHdrOO4Oindex1.szName = "USERSAD_ADLOGON";
            stHdrOO4Oindex1.siPrimary = 0;
            stHdrOO4Oindex1.siUnique = 0;
            stHdrOO4Oindex1.siFldsInKey = 1;
            // Key length is the column's width plus two, 129 + 2 = 131; siColIdxId 4 refers to the
            // column whose siColId is 4, ADLogon.
            stHdrOO4Oindex1.lKeyLen = 131L;
            stHdrOO4Oindex1.siColIdxId = new short[1] { 4 };
            stHdrOO4OindexList.Add(stHdrOO4Oindex1);
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex stHdrOO4Oindex2 = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            stHdrOO4Oindex2.szTableName = "USERSAD";
            stHdrOO4Oindex2.siIdxId = 2;
            stHdrOO4Oindex2.szName = "USERSAD_ADPRE2KLOGON";
            stHdrOO4Oindex2.siPrimary = 0;
            stHdrOO4Oindex2.siUnique = 0;
            stHdrOO4Oindex2.siFldsInKey = 1;
            stHdrOO4Oindex2.lKeyLen = 131L;
            stHdrOO4Oindex2.siColIdxId = new short[1] { 2 };
            stHdrOO4OindexList.Add(stHdrOO4Oindex2);
            DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex stHdrOO4Oindex3 = new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex();
            stHdrOO4Oindex3.szTableName = "USERSAD";
            stHdrOO4Oindex3.siIdxId = 3;
            stHdrOO4Oindex3.szName = "USERSAD_PRIMARY";
            stHdrOO4Oindex3.siPrimary = 1;
            stHdrOO4Oindex3.siUnique = 1;
            stHdrOO4Oindex3.siFldsInKey = 3;
            // Sums the three key columns the same way: (8 + 2) + (129 + 2) + (129 + 2) = 272.
            stHdrOO4Oindex3.lKeyLen = 272L;
            stHdrOO4Oindex3.siColIdxId = new short[3] { 1, 2, 3 };
            stHdrOO4OindexList.Add(stHdrOO4Oindex3);
            this.USERSAD_idx = stHdrOO4OindexList;
            // siNumCol and siNumIdx equal the counts of the two lists, so they change together;
            // lRecSize 534 is the last column's end, 532, plus two, and siPrimaryIdx 2 is the
            // zero-based position of USERSAD_PRIMARY in the index list.
            this.USERSAD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "USERSAD",
                siNumCol = 5,
                lRecSize = 534L,
                lBufSize = 538L,
                pColumn = this.USERSAD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.USERSAD_idx
            };
        }
    }
}
