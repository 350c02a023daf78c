/*
 * Builds a fixed in-memory description of the COMMENT2 table: twelve column entries, four index
 * entries and one table record that points at both lists. The constructor does all the work, so a
 * caller only creates the object and then calls GetTableDefn or reads the three properties. The
 * column and index lists are built before the table record because the record takes references to
 * them; built in the other order, pColumn and pIndex would get null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;    // For stHdrOO4Otbl, stHdrOO4Ocol, and stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Column byte ranges follow one rule: lEndPos = lBegPos + lMaxLen, and the next column starts
    /// two bytes after that end. Auto spans 0 to 8, so Type starts at 10; Description starts at 30
    /// with lMaxLen 4001 and ends at 4031. lRecSize 4601 is the last end, 4599, plus 2, so widening
    /// any column means shifting every later position and the record size.
    /// </summary>
    public class COMMENT2
    {

        /// <summary>
        /// Column entries with siColId 1 to 12 in order; the index entries name their key columns
        /// by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> COMMENT2_col { get; set; }
        /// <summary>
        /// The table record's pIndex refers to this same list object, so assigning a new list here
        /// afterwards leaves the record pointing at the old one.
        /// </summary>
        public List<stHdrOO4Oindex> COMMENT2_idx { get; set; }
        /// <summary>
        /// siNumCol and siNumIdx inside this record repeat the list counts, 12 and 4, as literals
        /// rather than computing them, so adding an entry means updating them too.
        /// </summary>
        public stHdrOO4Otbl COMMENT2_tab { get; set; }

        /// <summary>
        /// Returns whatever COMMENT2_tab holds, which is the constructor's record unless a caller
        /// has assigned the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENT2_tab;
        }

        // Constructor to initialize and hardcode the COMMENT2 table structure using globally accessible types
        public COMMENT2()
        {
            //////////////////////////////////////////////////////////////////////
            // Setup COMMENT2 columns
            //////////////////////////////////////////////////////////////////////
            COMMENT2_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001},
            new stHdrOO4Ocol { siColId = 5, szName = "SectionNo", siType = 2, lPrec = 5, lBegPos = 4033, lEndPos = 4041, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 6, szName = "Level", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 7, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 9, szName = "Heading", siType = 1, lPrec = 20, lBegPos = 4073, lEndPos = 4094, lMaxLen = 21},
            new stHdrOO4Ocol { siColId = 10, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 4096, lEndPos = 4103, lMaxLen = 7},
            new stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4105, lEndPos = 4113, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 12, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1, lBegPos = 4115, lEndPos = 4599, lMaxLen = 484}
        };

            //////////////////////////////////////////////////////////////////////
            // Setup COMMENT2 indexes
            //////////////////////////////////////////////////////////////////////
            List<stHdrOO4Oindex> LCmnt2IdxList = new List<stHdrOO4Oindex>();
            // lKeyLen counts each key column as its lMaxLen plus 2: Code has lMaxLen 8, giving 10.
            // siUnique is 0, so Code values may repeat.
            LCmnt2IdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 1, szName = "COMMENT2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // The record's siPrimaryIdx is 1, this entry's zero-based position in the list, not
            // its siIdxId of 2; inserting an index ahead of it would mean changing siPrimaryIdx.
            LCmnt2IdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 2, szName = "COMMENT2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Key over Type, SectionNo and Code in that order; three ids match siFldsInKey 3, and
            // lKeyLen is (8 + 2) three times, 30.
            LCmnt2IdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 3, szName = "COMMENT2_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 5, 3 } });
            // Unique entry with no key columns, so siFldsInKey and lKeyLen are 0 and the id array
            // is empty.
            LCmnt2IdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENT2", siIdxId = 4, szName = "SYS_IL0000035187C00012$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] });
            // Must be assigned before the table record below, which reads this property for
            // pIndex.
            COMMENT2_idx = LCmnt2IdxList;

            //////////////////////////////////////////////////////////////////////
            // Setup COMMENT2 table definition including nested columns and indexes
            //////////////////////////////////////////////////////////////////////
            COMMENT2_tab = new stHdrOO4Otbl
            {
                szTableName = "COMMENT2",
                siNumCol = 12,
                lRecSize = 4601,
                lBufSize = 4646,
                pColumn = COMMENT2_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = COMMENT2_idx
            };
        }
    }
}
