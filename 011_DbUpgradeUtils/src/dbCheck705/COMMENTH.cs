/*
 * Builds a fixed, in-memory description of the COMMENTH table. The constructor fills thirteen
 * column entries, then three index entries, then a header whose pColumn and pIndex refer to those
 * same two lists. GetTableDefn hands that header back. Nothing here reads or validates the values.
 */
using System;
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class COMMENTH
    {
        public List<stHdrOO4Ocol> COMMENTH_col { get; set; }
        public List<stHdrOO4Oindex> COMMENTH_idx { get; set; }
        public stHdrOO4Otbl COMMENTH_tab { get; set; }
        /// <summary>
        /// Returns whatever COMMENTH_tab holds at call time; the setter is public, so a caller who
        /// replaced it gets the replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENTH_tab;
        }
        public COMMENTH()
        {
            COMMENTH_col = new List<stHdrOO4Ocol>();
            // Each column begins two positions after the previous one ends, and lEndPos is lBegPos
            // + lMaxLen. For example, Description runs from 40 to 40 + 4001 = 4041, so SectionNo
            // starts at 4043. Widening any column shifts every later position.
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "CommentH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            // siType 2 entries are 8 wide whatever their lPrec, while siType 1 and 96 are lPrec +
            // 1 wide. Code here is 7 + 1 = 8.
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Code", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "SectionNo", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "Level", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "Heading", siType = 1, lPrec = 20, lBegPos = 4083, lEndPos = 4104, lMaxLen = 21 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 4106, lEndPos = 4113, lMaxLen = 7 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8 });
            COMMENTH_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1, lBegPos = 4125, lEndPos = 4609, lMaxLen = 484 });
            List<stHdrOO4Oindex> _COMMENTH_idx = new List<stHdrOO4Oindex>();
            // lKeyLen sums lMaxLen + 2 over the key columns: Code (8) and Audit (8) give 10 + 10 =
            // 20.
            _COMMENTH_idx.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 1, szName = "COMMENTH_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 12 } });
            _COMMENTH_idx.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 2, szName = "COMMENTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This entry has no key columns, so both siFldsInKey and lKeyLen are 0.
            _COMMENTH_idx.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 3, szName = "SYS_IL0000035190C00013$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            COMMENTH_idx = _COMMENTH_idx;
            // siNumCol and siNumIdx are counts kept by hand (13 and 3) that must match the lists.
            // lRecSize is the last lEndPos + 2, so 4609 + 2 = 4611. siPrimaryIdx 1 is the
            // zero-based list position of COMMENTH_PRIMARY, not its siIdxId of 2.
            COMMENTH_tab = new stHdrOO4Otbl 
            { 
                szTableName = "COMMENTH",
                siNumCol = 13,
                lRecSize = 4611 ,
                lBufSize = 4662,
                pColumn = COMMENTH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = COMMENTH_idx,
            };
        }
    }
}
