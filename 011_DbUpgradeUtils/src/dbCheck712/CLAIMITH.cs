/*
 * Defines the CLAIMITH table layout as constant data built in the constructor: ten columns, three
 * indexes, and a table entry that holds both lists with counts and sizes, returned by
 * GetTableDefn. Its columns are CLAIMIT's eight in the same order, preceded by two INTEGER
 * columns, ClaimItH and ClaimH. As a result, every shared column sits 20 bytes further along (Type
 * at 20 instead of 0, Buffer2 at 338 instead of 318).
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMITH
    {
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        /// <summary>
        /// Returns the entry stored by the constructor, unless CLAIMITH_tab has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMITH_tab;
        }

        /// <summary>
        /// Lists are assigned before the table entry reads them, so its pColumn and pIndex are not
        /// null.
        /// </summary>
        public CLAIMITH()
        {

            CLAIMITH_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol
            {
                // Column 1 has its own single-field unique primary key, unlike CLAIMIT where the
                // primary key spans four columns.
                siColId=1,
                szName="ClaimItH",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=2,
                szName="ClaimH",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=3,
                szName="Type",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=4,
                szName="Id",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=5,
                szName="InsNumber",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=6,
                szName="Treatment",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=50,
                lEndPos=58,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=7,
                szName="Patient",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=60,
                lEndPos=68,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=8,
                szName="Status",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=70,
                lEndPos=78,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=9,
                szName="Buffer",
                siType=96,   //  TABLE_LINK
                lPrec=255,
                lBegPos=80,
                lEndPos=336,
                lMaxLen=256
            },
            new stHdrOO4Ocol
            {
                siColId=10,
                szName="Buffer2",
                siType=1,   //  STRING
                lPrec=255,
                lBegPos=338,
                lEndPos=594,
                lMaxLen=256
            }};

            // Three indexes; the primary one is second in the list, matching siPrimaryIdx 1 on the
            // table entry.
            var si = new List<stHdrOO4Oindex>();
            // Non-unique key on column 7 (Patient), which is column 5 in CLAIMIT; siColIdxId
            // always uses this table's own column ids.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMITH",
                siIdxId = 1,
                szName = "CLAIMITH_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 7 }
            });
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMITH",
                siIdxId = 2,
                szName = "CLAIMITH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique four-field key over columns 3 to 6 (Type, Id, InsNumber, Treatment), the
            // same fields that form CLAIMIT's unique primary key; lKeyLen 40 = 4 × 10.
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMITH",
                siIdxId = 3,
                szName = "CLAIMITH_TYPEIDINSNUMBER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 3, 4, 5, 6 }
            });
            CLAIMITH_idx = si;

            // lRecSize 596 = Buffer2 lEndPos 594 + 2, exactly 20 more than CLAIMIT's 576; siNumCol
            // 10 and siNumIdx 3 match the list counts.
            CLAIMITH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMITH",
                siNumCol = 10,
                lRecSize = 596,
                lBufSize = 642,
                pColumn = CLAIMITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMITH_idx,
            };
        }
    }
}
