/*
 * Builds a fixed, in-memory definition of the PTOBJ table: seven column records, three index
 * records and a table record that points at both lists. The constructor does all of the work,
 * filling the columns, then the indexes, then the table record, so GetTableDefn has a complete
 * result as soon as an instance exists. Every offset, size and count is a literal, and they only
 * agree with each other because they were set by hand.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTOBJ
    {
        /// <summary>
        /// Column records in siColId order, 1 to 7; index records refer to columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTOBJ_col { get; set; }
        /// <summary>
        /// siPrimaryIdx on the table matches an index's position in this list, not its siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }
        public stHdrOO4Otbl PTOBJ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJ_tab;
        }
        public PTOBJ()
        {
            // Each column spans lMaxLen bytes from lBegPos, so lEndPos is lBegPos plus lMaxLen,
            // and the next column starts two bytes later. For example, Description starts at 20
            // with lMaxLen 4001 and ends at 4021, so Status starts at 4023. Resizing a column
            // means shifting every later lBegPos and lEndPos.
            PTOBJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtObj",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 20,
                    lEndPos = 4021,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4023,
                    lEndPos = 4030,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4032,
                    lEndPos = 4040,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4042,
                    lEndPos = 4050,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4052,
                    lEndPos = 4060,
                    lMaxLen = 8,
                },
            };

            PTOBJ_idx = new List<stHdrOO4Oindex>();
            // Each key here covers one column with lPrec 10, and lKeyLen equals that 10.
            PTOBJ_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOBJ",
                siIdxId = 1,
                szName = "PTOBJ_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // This is the only index flagged as primary and unique. It sits at list position 1
            // although its siIdxId is 2.
            PTOBJ_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOBJ",
                siIdxId = 2,
                szName = "PTOBJ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTOBJ_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTOBJ",
                siIdxId = 3,
                szName = "PTOBJ_TXPLAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });

            // Built last because pColumn and pIndex read the two properties here, and they would
            // still be null before the lists are assigned. siNumCol 7 and siNumIdx 3 must be kept
            // equal to the list counts by hand. lRecSize 4062 is Audit's lEndPos 4060 plus 2, and
            // siPrimaryIdx 1 is the zero-based position of PTOBJ_PRIMARY.
            PTOBJ_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTOBJ",
                siNumCol = 7,
                lRecSize = 4062,
                lBufSize = 4090,
                pColumn = PTOBJ_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTOBJ_idx
            };

        }
    }
}
