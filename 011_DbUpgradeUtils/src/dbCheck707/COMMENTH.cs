/*
 * Builds a fixed in-memory description of the COMMENTH table: thirteen column entries, three index
 * entries and a table record that points at both lists. The columns repeat COMMENT2's twelve after
 * a leading CommentH column, so each shared column sits 10 bytes later than it does there.
 * Everything is filled in by the constructor, and the lists are built before the record that
 * references them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;    // For stHdrOO4Otbl, stHdrOO4Ocol, and stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Positions follow lEndPos = lBegPos + lMaxLen with a two-byte gap before the next column:
    /// CommentH spans 0 to 8 and Auto starts at 10. The last column ends at 4609, giving lRecSize
    /// 4611; lBufSize 4662 is a separate literal, 51 larger.
    /// </summary>
    public class COMMENTH
    {

        /// <summary>
        /// Column entries with siColId 1 to 13 in order; index keys refer to these ids, so
        /// renumbering a column means renumbering the keys.
        /// </summary>
        public List<stHdrOO4Ocol> COMMENTH_col { get; set; }
        /// <summary>
        /// Shared by reference with the table record's pIndex; replacing this list later does not
        /// update the record.
        /// </summary>
        public List<stHdrOO4Oindex> COMMENTH_idx { get; set; }
        /// <summary>
        /// Holds siNumCol 13 and siNumIdx 3 as literals matching the list counts; they must be kept
        /// in step when entries are added or removed.
        /// </summary>
        public stHdrOO4Otbl COMMENTH_tab { get; set; }

        /// <summary>
        /// Returns the current value of COMMENTH_tab, the constructor's record unless reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENTH_tab;
        }

        // Constructor to initialize and hardcode the COMMENTH table structure using globally accessible types
        public COMMENTH()
        {

            //////////////////////////////////////////////////////////////////////
            // Setup COMMENTH columns
            //////////////////////////////////////////////////////////////////////
            COMMENTH_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "CommentH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 2, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 4, szName = "Code", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001},
            new stHdrOO4Ocol { siColId = 6, szName = "SectionNo", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 7, szName = "Level", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 8, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 10, szName = "Heading", siType = 1, lPrec = 20, lBegPos = 4083, lEndPos = 4104, lMaxLen = 21},
            new stHdrOO4Ocol { siColId = 11, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 4106, lEndPos = 4113, lMaxLen = 7},
            new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8},
            new stHdrOO4Ocol { siColId = 13, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1, lBegPos = 4125, lEndPos = 4609, lMaxLen = 484}
        };
            //////////////////////////////////////////////////////////////////////
            // Setup COMMENTH indexes
            //////////////////////////////////////////////////////////////////////
            List<stHdrOO4Oindex> LCpIdxList = new List<stHdrOO4Oindex>();
            // Two-column key over Code (id 4) and Audit (id 12); each contributes lMaxLen 8 plus
            // 2, so lKeyLen is 20. Not unique, so the pair may repeat.
            LCpIdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 1, szName = "COMMENTH_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 12 } });
            // Primary key on CommentH alone, key length 8 + 2 = 10; it sits at zero-based position
            // 1, which is why the record's siPrimaryIdx is 1.
            LCpIdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 2, szName = "COMMENTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Unique entry with no key columns, hence zero fields, zero key length and an empty id
            // array.
            LCpIdxList.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 3, szName = "SYS_IL0000035190C00013$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] });
            // Assigned before the table record is built because pIndex takes this list.
            COMMENTH_idx = LCpIdxList;

            //////////////////////////////////////////////////////////////////////
            // Setup COMMENTH table definition including nested columns and indexes
            //////////////////////////////////////////////////////////////////////
            COMMENTH_tab = new stHdrOO4Otbl
            {
                szTableName = "COMMENTH",
                siNumCol = 13,
                lRecSize = 4611,
                lBufSize = 4662,
                pColumn = COMMENTH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = COMMENTH_idx
            };
        }
    }
}
