/*
 * Builds the in-memory definition of the 48-column POLINS table. The constructor creates the
 * column list, then five indexes that name columns by siColId, and finally a table record that
 * points at both lists; GetTableDefn returns that record. Columns are laid out back to back with a
 * 2-byte gap, so each lBegPos is the previous lEndPos plus 2 and lMaxLen is lEndPos minus lBegPos,
 * e.g. Group runs from 10 to 26 with lMaxLen 16.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Adding or removing a column means shifting every later lBegPos and lEndPos and updating
    /// siNumCol and lRecSize, which are literals; lRecSize 534 is the last lEndPos 532 plus the
    /// 2-byte gap, the same rule that gives 32 for POLFEES and 52 for POLICYCO.
    /// </summary>
    public class POLINS
    {
        /// <summary>
        /// Public setter: assigning a new list after construction does not change pColumn in
        /// POLINS_tab, which keeps referring to the list built in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> POLINS_col { get; set; }
        /// <summary>
        /// Each entry names its key columns in siColIdxId, with siFldsInKey giving their count;
        /// every index here has one key column.
        /// </summary>
        public List<stHdrOO4Oindex> POLINS_idx { get; set; }
        /// <summary>
        /// Its siNumCol 48 and siNumIdx 5 are literals kept equal to the counts of the two lists.
        /// </summary>
        public stHdrOO4Otbl POLINS_tab { get; set; }
        /// <summary>
        /// Returns the object built by the constructor, so every call gives the same instance and
        /// changes a caller makes to it are seen by later callers.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLINS_tab;
        }
        /// <summary>
        /// POLINS_col and POLINS_idx are filled before POLINS_tab is created because the table
        /// takes references to them; if the table were built first, pColumn and pIndex would be
        /// null.
        /// </summary>
        public POLINS()
        {
            //Column Definitions
            POLINS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName="PolIns", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId= 2, szName="Group", siType=96, lPrec=15L, lBegPos=10L, lEndPos=26L, lMaxLen=16L},
                new stHdrOO4Ocol { siColId= 3, szName="Division", siType=96, lPrec=10L, lBegPos=28L, lEndPos=39L, lMaxLen=11L},
                new stHdrOO4Ocol { siColId= 4, szName="FormsTo", siType=2, lPrec=5L, lBegPos=41L, lEndPos=49L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId= 5, szName="Company", siType=96, lPrec=6L, lBegPos=51L, lEndPos=58L, lMaxLen=7L},
                new stHdrOO4Ocol { siColId= 6, szName="GovPolicy", siType=96, lPrec=6L, lBegPos=60L, lEndPos=67L, lMaxLen=7L},
                new stHdrOO4Ocol { siColId= 7, szName="Fee", siType=96, lPrec=6L, lBegPos=69L, lEndPos=76L, lMaxLen=7L},
                new stHdrOO4Ocol { siColId= 8, szName="Employer", siType=2, lPrec=10L, lBegPos=78L, lEndPos=86L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId= 9, szName="HasFamilyLimit", siType=2, lPrec=5L, lBegPos=88L, lEndPos=96L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=10, szName="FamilyDeduct", siType=2, lPrec=0L, lBegPos=98L, lEndPos=106L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=11, szName="FamilyLimit", siType=2, lPrec=0L, lBegPos=108L, lEndPos=116L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=12, szName="HasPatientLimit", siType=2, lPrec=5L, lBegPos=118L, lEndPos=126L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=13, szName="PatientDeduct", siType=2, lPrec=0L, lBegPos=128L, lEndPos=136L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=14, szName="PatientLimit", siType=2, lPrec=0L, lBegPos=138L, lEndPos=146L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=15, szName="YearEnd", siType=2, lPrec=10L, lBegPos=148L, lEndPos=156L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=16, szName="Assignment", siType=2, lPrec=5L, lBegPos=158L, lEndPos=166L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=17, szName="Signature", siType=2, lPrec=5L, lBegPos=168L, lEndPos=176L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=18, szName="ChangeDate", siType=12, lPrec=1L, lBegPos=178L, lEndPos=186L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=19, szName="CvgPct", siType=96, lPrec=30L, lBegPos=188L, lEndPos=219L, lMaxLen=31L},
                new stHdrOO4Ocol { siColId=20, szName="WriteOff", siType=2, lPrec=5L, lBegPos=221L, lEndPos=229L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=21, szName="Deleted", siType=2, lPrec=5L, lBegPos=231L, lEndPos=239L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=22, szName="PlanType", siType=2, lPrec=5L, lBegPos=241L, lEndPos=249L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=23, szName="MonthlyDeduct", siType=2, lPrec=5L, lBegPos=251L, lEndPos=259L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=24, szName="Date", siType=12, lPrec=1L, lBegPos=261L, lEndPos=269L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=25, szName="Time", siType=2, lPrec=10L, lBegPos=271L, lEndPos=279L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=26, szName="User", siType=2, lPrec=10L, lBegPos=281L, lEndPos=289L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=27, szName="StationId", siType=2, lPrec=10L, lBegPos=291L, lEndPos=299L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=28, szName="TrojanId", siType=96, lPrec=7L, lBegPos=301L, lEndPos=309L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=29, szName="YearEndDay", siType=2, lPrec=5L, lBegPos=311L, lEndPos=319L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=30, szName="ChildCoverage", siType=2, lPrec=10L, lBegPos=321L, lEndPos=329L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=31, szName="AdultCoverage", siType=2, lPrec=10L, lBegPos=331L, lEndPos=339L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=32, szName="Copay", siType=2, lPrec=0L, lBegPos=341L, lEndPos=349L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=33, szName="SharedEntryId", siType=2, lPrec=10L, lBegPos=351L, lEndPos=359L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=34, szName="Description", siType=1, lPrec=30L, lBegPos=361L, lEndPos=392L, lMaxLen=31L},
                new stHdrOO4Ocol { siColId=35, szName="SharablePlan", siType=2, lPrec=5L, lBegPos=394L, lEndPos=402L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=36, szName="StartDate", siType=12, lPrec=1L, lBegPos=404L, lEndPos=412L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=37, szName="EndDate", siType=12, lPrec=1L, lBegPos=414L, lEndPos=422L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=38, szName="VisitFee", siType=2, lPrec=0L, lBegPos=424L, lEndPos=432L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=39, szName="CoverageAge", siType=2, lPrec=5L, lBegPos=434L, lEndPos=442L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=40, szName="CoverageAgeStud", siType=2, lPrec=5L, lBegPos=444L, lEndPos=452L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=41, szName="OrigRecNo", siType=2, lPrec=10L, lBegPos=454L, lEndPos=462L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=42, szName="EDIFlag", siType=2, lPrec=5L, lBegPos=464L, lEndPos=472L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=43, szName="CoverageAgeYoungAdult", siType=2, lPrec=5L, lBegPos=474L, lEndPos=482L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=44, szName="YoungAdultCoverage", siType=2, lPrec=10L, lBegPos=484L, lEndPos=492L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=45, szName="CvgOnBirthChild", siType=2, lPrec=5L, lBegPos=494L, lEndPos=502L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=46, szName="CvgOnBirthStudent", siType=2, lPrec=5L, lBegPos=504L, lEndPos=512L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=47, szName="CvgOnBirthYoungAdult", siType=2, lPrec=5L, lBegPos=514L, lEndPos=522L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId=48, szName="ChargeDedAndPtChg", siType=2, lPrec=5L, lBegPos=524L, lEndPos=532L, lMaxLen=8L}
            };

            //Index Definitions
            POLINS_idx = new List<stHdrOO4Oindex>();
            // Secondary indexes have siPrimary and siUnique set to 0 and name their column by the
            // one-based siColId: {31} is AdultCoverage, not the 32nd list entry.
            POLINS_idx.Add(new stHdrOO4Oindex { szTableName="POLINS", siIdxId= 1, szName="POLINS_ADULTCOVERAGE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10L, siColIdxId= new short[] {31} });
            POLINS_idx.Add(new stHdrOO4Oindex { szTableName="POLINS", siIdxId= 2, szName="POLINS_CHILDCOVERAGE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10L, siColIdxId= new short[] {30} });
            // Company is a siType 96 column with lPrec 6 and gets lKeyLen 9, while the siType 2
            // keys with lPrec 10 here get 10, so key lengths do not equal lMaxLen (7 and 8).
            POLINS_idx.Add(new stHdrOO4Oindex { szTableName="POLINS", siIdxId= 3, szName="POLINS_COMPANY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9L, siColIdxId= new short[] {5} });
            POLINS_idx.Add(new stHdrOO4Oindex { szTableName="POLINS", siIdxId= 4, szName="POLINS_EMPLOYER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10L, siColIdxId= new short[] {8} });
            // The primary index is added fifth (siIdxId 5), so siPrimaryIdx below is 4: it is the
            // zero-based position in POLINS_idx, and reordering these Add calls would require
            // changing it.
            POLINS_idx.Add(new stHdrOO4Oindex { szTableName="POLINS", siIdxId= 5, szName="POLINS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId= new short[] {1} });

            //Table Definition
            POLINS_tab = new stHdrOO4Otbl { szTableName="POLINS", siNumCol=48, lRecSize=534L, lBufSize=770L, pColumn=POLINS_col, siNumIdx=5, siPrimaryIdx=4, pIndex=POLINS_idx };
        }
    }
}
