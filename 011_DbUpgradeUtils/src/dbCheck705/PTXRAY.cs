/*
 * Describes the PTXRAY table as fixed data; nothing here reads or writes a database. The
 * constructor fills a list of fourteen column descriptors and a list of three index descriptors.
 * It then builds a table descriptor that carries both lists along with the column count, index
 * count and sizes. GetTableDefn hands that descriptor to callers. Every value is a literal, so
 * counts, positions and sizes must be kept in step by hand when a column or index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class PTXRAY
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTXRAY_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTXRAY_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTXRAY_tab { get; set; }

        /// <summary>
        /// Returns whatever PTXRAY_tab holds now: the descriptor built in the constructor, unless a
        /// caller has replaced it through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAY_tab;
        }

        /// <summary>
        /// Each column starts two past the previous lEndPos, and lEndPos is lBegPos plus lMaxLen.
        /// For example, Description starts at 118 + 2 = 120 and ends at 120 + 61 = 181, so
        /// IsDigital starts at 183 and ends at 191. lRecSize 193 is that last lEndPos plus 2.
        /// Columns with siType 2 or 12 take 8 bytes whatever their lPrec, while the siType 1 column
        /// takes lPrec + 1.
        /// </summary>
        public PTXRAY()
        {
            // table column definitions
            PTXRAY_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "PtXRay",siType = 2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Patient",siType = 2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "DateTaken",siType = 12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     4,szName = "Procedure",siType = 96,lPrec=7,lBegPos=30,lEndPos=38,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     5,szName = "ExposureCount",siType = 2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     6,szName = "AddedByUser",siType = 2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     7,szName = "Date",siType = 12,lPrec=1,lBegPos=60,lEndPos=68,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     8,szName = "Time",siType = 2,lPrec=10,lBegPos=70,lEndPos=78,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     9,szName = "User",siType = 2,lPrec=10,lBegPos=80,lEndPos=88,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=    10,szName = "StationId",siType = 2,lPrec=10,lBegPos=90,lEndPos=98,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=    11,szName = "Deleted",siType = 2,lPrec=5,lBegPos=100,lEndPos=108,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=    12,szName = "OrigRecNo",siType = 2,lPrec=10,lBegPos=110,lEndPos=118,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=    13,szName = "Description",siType = 1,lPrec=60,lBegPos=120,lEndPos=181,lMaxLen=61 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=    14,szName = "IsDigital",siType = 2,lPrec=5,lBegPos=183,lEndPos=191,lMaxLen=8 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so {12} points at OrigRecNo,
            // the twelfth column entry. This index and the next are marked neither primary nor
            // unique.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="PTXRAY", siIdxId=1, szName="PTXRAY_ORIGRECNO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {12} });
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="PTXRAY", siIdxId=2, szName="PTXRAY_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {2} });
            // The primary index is the third entry in the list. The table descriptor therefore
            // sets siPrimaryIdx to its zero-based position 2, not to its siIdxId of 3. Reordering
            // these Add calls means changing siPrimaryIdx as well.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="PTXRAY", siIdxId=3, szName="PTXRAY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {1} });
            // The index list must be stored before the table descriptor is built, because that
            // descriptor reads PTXRAY_col and PTXRAY_idx at that moment and would otherwise get
            // null for pIndex.
            PTXRAY_idx = indices;

            // table definition
            PTXRAY_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "PTXRAY", siNumCol = 14, siNumIdx = 3, lRecSize = 193, lBufSize = 258,
                siPrimaryIdx = 2, pColumn = this.PTXRAY_col, pIndex = this.PTXRAY_idx
            };
        }
    }
}
