/*
 * Builds a fixed, in-memory description of the TXPOPT table: twelve column descriptors, two index
 * descriptors and a table header that points at both lists. The constructor fills these in a set
 * order: columns, then indexes, then the header. The header's initializer reads the two list
 * properties at that moment, so building it first would leave its pColumn and pIndex null.
 * GetTableDefn then hands that header to callers; no code here touches a live database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXPOPT
    {

        public List<stHdrOO4Ocol> TXPOPT_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPT_idx { get; set; }
        /// <summary>
        /// Its pColumn and pIndex hold the same list objects as the two properties above. An edit
        /// to a list item through either path shows in both. Assigning a new list to a property
        /// after construction leaves the header pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl TXPOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever the header property holds when called, which is the header built in the
        /// constructor unless a caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPT_tab;
        }

        public TXPOPT()
        {
            // Offsets follow one rule throughout: lEndPos = lBegPos + lMaxLen, and the next column
            // begins two bytes after the previous end. Description runs 20 to 20 + 61 = 81, so
            // NeedsConsultantAppr starts at 83. Widening or inserting a column means shifting
            // every later offset by hand.
            TXPOPT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol()
                {
                    // siColId counts from 1 in list order, and the index entries below name
                    // columns by this id. For the one siType 1 column, lMaxLen is lPrec + 1 (60 +
                    // 1 = 61); siType 2 and 12 columns keep lMaxLen 8 whatever their lPrec.
                    siColId=1,
                    szName="TxPOpt",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="TxPlan",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="Description",
                    siType=1,
                    lPrec=60,
                    lBegPos=20,
                    lEndPos=81,
                    lMaxLen=61
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="NeedsConsultantAppr",
                    siType=2,
                    lPrec=5,
                    lBegPos=83,
                    lEndPos=91,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="InstructorApproved",
                    siType=2,
                    lPrec=5,
                    lBegPos=93,
                    lEndPos=101,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="Total",
                    siType=2,
                    lPrec=0,
                    lBegPos=103,
                    lEndPos=111,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=7,
                    szName="InsTotal",
                    siType=2,
                    lPrec=0,
                    lBegPos=113,
                    lEndPos=121,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=8,
                    szName="AppUser",
                    siType=2,
                    lPrec=10,
                    lBegPos=123,
                    lEndPos=131,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=9,
                    szName="AppDateTime",
                    siType=12,
                    lPrec=1,
                    lBegPos=133,
                    lEndPos=141,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=10,
                    szName="AppNA",
                    siType=2,
                    lPrec=5,
                    lBegPos=143,
                    lEndPos=151,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=11,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=153,
                    lEndPos=161,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=12,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=163,
                    lEndPos=171,
                    lMaxLen=8
                }
            };


            // Both index entries are gathered in this local list and published to TXPOPT_idx only
            // after both have been added.
            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // Primary, unique index on column 1 only. lKeyLen equals the summed lPrec of the key
            // columns, here 10 for a single column of lPrec 10.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName="TXPOPT",
                siIdxId=1,
                szName="TXPOPT_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId = new short[] { 1 }
            });

            // A non-unique index on column 2, so many rows may share one value. Its lKeyLen of 10
            // again matches that column's lPrec.
            lidx.Add(new stHdrOO4Oindex()
            {
                szTableName = "TXPOPT",
                siIdxId = 2,
                szName = "TXPOPT_TXPLAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            TXPOPT_idx = lidx;

            // lRecSize is the last lEndPos plus 2 (171 + 2 = 173). siNumCol and siNumIdx repeat
            // the list counts (12 and 2), and siPrimaryIdx 0 is the list position of the primary
            // entry, not its siIdxId of 1. All of these are literals that nothing recomputes.
            // lBufSize 234 is likewise fixed and does not follow from the column layout.
            TXPOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPOPT",
                siNumCol = 12,
                lRecSize = 173,
                lBufSize = 234,
                pColumn = TXPOPT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPOPT_idx
            };

        }

    }
}
