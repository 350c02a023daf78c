/*
 * Describes one table's layout entirely as data built in the constructor. There are twenty column
 * entries giving each field's id, name, type code and byte span in a record. Three index entries
 * name their key fields by column id. One table entry counts both lists, states record and buffer
 * sizes and holds the two lists. Nothing is read or computed at run time: a caller constructs the
 * class and calls GetTableDefn to get the table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMH
    {
        /// <summary>
        /// Column entries in siColId order from 1 to 20; the index entries refer to these ids, and
        /// siNumCol on the table entry matches this list's count.
        /// </summary>
        public List<stHdrOO4Ocol> CLAIMH_col { get; set; }
        /// <summary>
        /// Index entries in list order; siPrimaryIdx on the table entry equals the zero-based
        /// position of CLAIMH_PRIMARY in this list (position 1, which is also its siIdxId 2 minus
        /// one).
        /// </summary>
        public List<stHdrOO4Oindex> CLAIMH_idx { get; set; }
        /// <summary>
        /// Table entry, built last from the two lists above.
        /// </summary>
        public stHdrOO4Otbl CLAIMH_tab { get; set; }

        /// <summary>
        /// Returns whatever CLAIMH_tab holds; the constructor always sets it, so it is null only if
        /// a caller has assigned null to the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMH_tab;
        }

        /// <summary>
        /// The order of steps matters: the column and index lists are assigned before the table
        /// entry reads them through CLAIMH_col and CLAIMH_idx, otherwise pColumn and pIndex would
        /// be set from unassigned (null) properties.
        /// </summary>
        public CLAIMH()
        {

            CLAIMH_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol
            {
                // Every span obeys lEndPos = lBegPos + lMaxLen, and the next column begins two
                // bytes after the previous lEndPos. INTEGER and DATETIME take 8 bytes whatever
                // lPrec is, while STRING and TABLE_LINK take lPrec + 1. For example, Doctor with
                // lPrec 10 spans 89 to 100 (11 bytes), and Insurance with lPrec 6 spans 80 to 87
                // (7 bytes). Resizing one column means shifting every later lBegPos and lEndPos
                // and lRecSize.
                siColId=1,
                szName="ClaimH",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=2,
                szName="Type",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=3,
                szName="Id",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=4,
                szName="InsNumber",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=5,
                szName="Patient",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=6,
                szName="Status",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=50,
                lEndPos=58,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=7,
                szName="Date",
                siType=12,   //  DATETIME
                lPrec=1,
                lBegPos=60,
                lEndPos=68,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=8,
                szName="FormType",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=70,
                lEndPos=78,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=9,
                szName="Insurance",
                siType=96,   //  TABLE_LINK
                lPrec=6,
                lBegPos=80,
                lEndPos=87,
                lMaxLen=7
            },
            new stHdrOO4Ocol
            {
                siColId=10,
                szName="Doctor",
                siType=96,   //  TABLE_LINK
                lPrec=10,
                lBegPos=89,
                lEndPos=100,
                lMaxLen=11
            },
            new stHdrOO4Ocol
            {
                siColId=11,
                szName="HeldType",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=102,
                lEndPos=110,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=12,
                szName="BUFFER",
                siType=112,   //  ARRAY
                lPrec=1,
                lBegPos=112,
                lEndPos=596,
                lMaxLen=484
            },
            new stHdrOO4Ocol
            {
                siColId=13,
                szName="Practice",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=598,
                lEndPos=606,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=14,
                szName="ControlNumber",
                siType=1,   //  STRING
                lPrec=50,
                lBegPos=608,
                lEndPos=659,
                lMaxLen=51
            },
            new stHdrOO4Ocol
            {
                siColId=15,
                szName="IsVoid",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=661,
                lEndPos=669,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=16,
                szName="SubmitterClmId",
                siType=1,   //  STRING
                lPrec=38,
                lBegPos=671,
                lEndPos=710,
                lMaxLen=39
            },
            new stHdrOO4Ocol
            {
                siColId=17,
                szName="EDI",
                siType=1,   //  STRING
                lPrec=15,
                lBegPos=712,
                lEndPos=728,
                lMaxLen=16
            },
            new stHdrOO4Ocol
            {
                siColId=18,
                szName="Claim",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=730,
                lEndPos=738,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=19,
                szName="EDIStatus",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=740,
                lEndPos=748,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=20,
                szName="Facility",
                siType=96,   //  TABLE_LINK
                lPrec=6,
                lBegPos=750,
                lEndPos=757,
                lMaxLen=7
            }};

            // Each index names its key columns by siColId in siColIdxId, siFldsInKey equals that
            // array's length, and lKeyLen is 10 per key field rather than the sum of the columns'
            // lPrec.
            var si = new List<stHdrOO4Oindex>();
            // Non-unique single-field index on column 5 (Patient).
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMH",
                siIdxId = 1,
                szName = "CLAIMH_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });
            // The only entry with siPrimary = 1; it sits second in the list, which is why the
            // table entry sets siPrimaryIdx to 1 rather than 0.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMH",
                siIdxId = 2,
                szName = "CLAIMH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique three-field key over columns 2, 3 and 4: lKeyLen 30 = 3 × 10, even though
            // their lPrec values (5, 10, 5) add up to 20.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMH",
                siIdxId = 3,
                szName = "CLAIMH_TYPEIDINSNUMBER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4 }
            });
            CLAIMH_idx = si;

            // siNumCol and siNumIdx match the list counts (20 and 3) and are not recomputed from
            // them. lRecSize 759 is Facility's lEndPos 757 plus the two-byte gap. lBufSize 846 is
            // a separate figure not derived from the column list here.
            CLAIMH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMH",
                siNumCol = 20,
                lRecSize = 759,
                lBufSize = 846,
                pColumn = CLAIMH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMH_idx,
            };
        }
    }
}
