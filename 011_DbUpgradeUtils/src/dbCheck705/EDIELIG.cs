/*
 * Holds a hard-coded description of the EDIELIG table: eight column layouts, three indexes and a
 * header combining them, all set in the constructor and read back through GetTableDefn. Columns
 * are packed into one record, and each starts two bytes after the previous one ends.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck705
{
    public class EDIELIG
    {
        public List<stHdrOO4Ocol> EDIELIG_col { get; set; }
        public List<stHdrOO4Oindex> EDIELIG_idx { get; set; }
        public stHdrOO4Otbl EDIELIG_tab { get; set; }

        /// <summary>
        /// Returns the current EDIELIG_tab. Its setter is public, so this is the constructor's
        /// header only until a caller replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EDIELIG_tab;
        }

        public EDIELIG()
        {
            EDIELIG_col = new List<stHdrOO4Ocol>()
          {

        new stHdrOO4Ocol ()
        {
          // Each entry ends at lBegPos plus lMaxLen: EDIElig spans 0 to 8, so Patient starts at
          // 10. The siType 2 columns take 8 bytes whatever their lPrec, FileExtension takes its
          // lPrec plus one, and CONTENT takes 484.
          siColId = 1,
          szName = "EDIElig",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 2,
          szName = "Patient",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 3,
          szName = "PolIns",
          siType = 2,
          lPrec = 10,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 4,
          szName = "ContentType",
          siType = 2,
          lPrec = 5,
          lBegPos = 30,
          lEndPos = 38,
          lMaxLen = 8,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 5,
          szName = "CONTENT",
          siType = 112,
          lPrec = 1,
          lBegPos = 40,
          lEndPos = 524,
          lMaxLen = 484,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 6,
          szName = "FileExtension",
          siType = 1,
          lPrec = 32,
          lBegPos = 526,
          lEndPos = 559,
          lMaxLen = 33,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 7,
          szName = "Audit",
          siType = 2,
          lPrec = 10,
          lBegPos = 561,
          lEndPos = 569,
          lMaxLen = 8,
        },

        new stHdrOO4Ocol ()
        {
          siColId = 8,
          szName = "Result",
          siType = 2,
          lPrec = 5,
          lBegPos = 571,
          lEndPos = 579,
          lMaxLen = 8,
        },

      };

            // Key length is each key column's lMaxLen plus two, so Patient's 8 gives 10. The third
            // entry is unique but names no columns, which leaves its field count and key length at
            // 0.
            EDIELIG_idx = new List<stHdrOO4Oindex>()
          {

        new stHdrOO4Oindex ()
        {
          szTableName = "EDIELIG",
          siIdxId = 1,
          szName = "EDIELIG_PATIENT",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[]
          {
            2
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EDIELIG",
          siIdxId = 2,
          szName = "EDIELIG_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[]
          {
            1
          },

        },

        new stHdrOO4Oindex ()
        {
          szTableName = "EDIELIG",
          siIdxId = 3,
          szName = "SYS_IL0000035110C00005$$",
          siPrimary = 0,
          siUnique = 1,
          siFldsInKey = 0,
          lKeyLen = 0,
          siColIdxId = new short[]
          {
          },

        },

      };
            // lRecSize 581 is Result's end 579 plus the two-byte gap, and siPrimaryIdx 1 is the
            // zero-based list position of EDIELIG_PRIMARY. This is built after both lists, or
            // pColumn and pIndex would get null. The counts 8 and 3 must match the list lengths.
            EDIELIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "EDIELIG",
                siNumCol = 8,
                lRecSize = 581,
                lBufSize = 618,
                pColumn = EDIELIG_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = EDIELIG_idx,
            };
        }
    }
}
