/*
 * Describes the fixed-width record layout of the PTXRAY table as plain data: fourteen column
 * descriptors with byte offsets, three index descriptors, and a table header that the constructor
 * builds from both lists. C# property initializers run before the constructor body, so both lists
 * are already filled when the header is made. GetTableDefn then returns that header. Every size
 * and count is a literal, so the lists and the header must be kept in step by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTXRAY
    {

        /// <summary>
        /// Each column starts two bytes after the previous lEndPos (0–8, then 10–18), and lMaxLen
        /// equals lEndPos minus lBegPos. For Description (siType 1) that is 181 - 120 = 61, which
        /// is lPrec + 1. The siType 2 and 12 columns take 8 bytes whatever their lPrec.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTXRAY_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="PtXRay", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10L, lEndPos=18L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="DateTaken", siType=12, lPrec=1, lBegPos=20L, lEndPos=28L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Procedure", siType=96, lPrec=7, lBegPos=30L, lEndPos=38L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="ExposureCount", siType=2, lPrec=5, lBegPos=40L, lEndPos=48L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=6, szName="AddedByUser", siType=2, lPrec=5, lBegPos=50L, lEndPos=58L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=7, szName="Date", siType=12, lPrec=1, lBegPos=60L, lEndPos=68L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=8, szName="Time", siType=2, lPrec=10, lBegPos=70L, lEndPos=78L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=9, szName="User", siType=2, lPrec=10, lBegPos=80L, lEndPos=88L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=10, szName="StationId", siType=2, lPrec=10, lBegPos=90L, lEndPos=98L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=100L, lEndPos=108L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=12, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=110L, lEndPos=118L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=13, szName="Description", siType=1, lPrec=60, lBegPos=120L, lEndPos=181L, lMaxLen=61 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=14, szName="IsDigital", siType=2, lPrec=5, lBegPos=183L, lEndPos=191L, lMaxLen=8 },
            };
        /// <summary>
        /// siColIdxId holds siColId values, so {12} keys OrigRecNo and {2} keys Patient. lKeyLen 10
        /// matches the lPrec of those siType 2 columns.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTXRAY_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="PTXRAY", siIdxId=1, szName="PTXRAY_ORIGRECNO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {12}  },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="PTXRAY", siIdxId=2, szName="PTXRAY_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {2}  },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="PTXRAY", siIdxId=3, szName="PTXRAY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTXRAY_tab { get; set; }



        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAY_tab;
        }
        public PTXRAY()
        {
            // lRecSize 193 is the last lEndPos of 191 plus 2. siPrimaryIdx 2 is the zero-based
            // position of PTXRAY_PRIMARY in the index list, not its siIdxId of 3. pColumn and
            // pIndex refer to the same list objects, so later edits to those lists show through
            // the header, but assigning a new list to a property does not.
            PTXRAY_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PTXRAY", siNumCol = 14, lRecSize = 193L, lBufSize = 258L, pColumn = PTXRAY_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = PTXRAY_idx };
        }
    }
}
