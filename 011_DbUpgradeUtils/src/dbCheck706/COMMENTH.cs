/*
 * Builds a fixed in-memory definition of the COMMENTH table: thirteen column descriptors, three
 * index descriptors, and a table header that counts them and points at both lists. The layout
 * repeats COMMENT2's with a leading CommentH column, so every later offset is ten bytes further
 * on. GetTableDefn returns the header the constructor built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class COMMENTH
    {
        public List<stHdrOO4Ocol>   COMMENTH_col    { get; set; }
        public List<stHdrOO4Oindex> COMMENTH_idx    { get; set; }
        public stHdrOO4Otbl         COMMENTH_tab    { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.COMMENTH_tab);
        }

        public COMMENTH()
        {
            // Positions follow one rule throughout: the next lBegPos is the previous lEndPos + 2,
            // and lEndPos = lBegPos + lMaxLen. So Heading, at 4083 with 21 bytes, ends at 4104,
            // and FormCode begins at 4106.
            COMMENTH_col = new List<stHdrOO4Ocol>() 
            {
              new stHdrOO4Ocol {  siColId = 1, szName = "CommentH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 2, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 4, szName = "Code", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 5, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
              new stHdrOO4Ocol {  siColId = 6, szName = "SectionNo", siType = 2, lPrec = 5, lBegPos = 4043, lEndPos = 4051, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 7, szName = "Level", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 8, szName = "IsNode", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 },
              new stHdrOO4Ocol { siColId = 10, szName = "Heading", siType = 1, lPrec = 20, lBegPos = 4083, lEndPos = 4104, lMaxLen = 21 },
              new stHdrOO4Ocol { siColId = 11, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 4106, lEndPos = 4113, lMaxLen = 7 },
              new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8 },
              new stHdrOO4Ocol { siColId = 13, szName = "RTFDESCRIPTION", siType = 112, lPrec = 1, lBegPos = 4125, lEndPos = 4609, lMaxLen = 484 }
            };

            var list = new List<stHdrOO4Oindex>();

            // This is a two-column key on Code and Audit (ids 4 and 12). Each is 8 bytes, so
            // lKeyLen = (8 + 2) + (8 + 2) = 20.
            list.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 1, szName = "COMMENTH_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {4,12} });
            list.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 2, szName = "COMMENTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} });
            // This entry has no key columns. The trailing 13 in its name matches the siColId of
            // RTFDESCRIPTION.
            list.Add(new stHdrOO4Oindex { szTableName = "COMMENTH", siIdxId = 3, szName = "SYS_IL0000035190C00013$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {} });

            COMMENTH_idx = list;
            // siPrimaryIdx 1 points at list position 1, COMMENTH_PRIMARY, so reordering the adds
            // means updating it. lRecSize 4611 is the last lEndPos, 4609, plus 2, and the counts
            // 13 and 3 must track the lists.
            COMMENTH_tab = new stHdrOO4Otbl() 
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
