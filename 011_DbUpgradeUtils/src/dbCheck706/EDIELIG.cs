/*
 * Builds a fixed, in-memory description of the EDIELIG table: its columns with their byte
 * positions inside a record, its indexes, and a table header that holds both lists. The
 * constructor fills the column list first, then the index list, and then the header, which takes
 * both lists as its pColumn and pIndex, so the header must be built last. GetTableDefn returns
 * that header to callers, and nothing here touches a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EDIELIG
    {
        /// <summary>
        /// Columns in siColId order; the index entries below refer to columns by siColId, not by
        /// their position in this list.
        /// </summary>
        public List<stHdrOO4Ocol> EDIELIG_col { get; set; }
        public List<stHdrOO4Oindex> EDIELIG_idx { get; set; }
        public stHdrOO4Otbl EDIELIG_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, which is null only if EDIELIG_tab has been
        /// set to null since then.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EDIELIG_tab;
        }

        public EDIELIG()
        {
            // Each column begins two bytes past the previous lEndPos, and lMaxLen equals lEndPos
            // minus lBegPos. For example, EDIElig ends at 8, Patient runs from 10 to 18 (8 bytes),
            // and CONTENT runs from 40 to 524 (484 bytes). Changing any width means shifting every
            // later lBegPos and lEndPos as well as the header's lRecSize.
            EDIELIG_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol{ siColId= 1,
                                szName= "EDIElig",
                                siType= 2,
                                lPrec= 10,
                                lBegPos= 0,
                                lEndPos= 8,
                                lMaxLen= 8 },
               new stHdrOO4Ocol{ siColId= 2,
                                szName= "Patient",
                                siType= 2,
                                lPrec= 10,
                                lBegPos= 10,
                                lEndPos= 18,
                                lMaxLen= 8 },
               new stHdrOO4Ocol{ siColId= 3,
                                szName= "PolIns",
                                siType= 2,
                                lPrec= 10,
                                lBegPos= 20,
                                lEndPos= 28,
                                lMaxLen= 8 },
               new stHdrOO4Ocol{ siColId= 4,
                                szName= "ContentType",
                                siType= 2,
                                lPrec= 5,
                                lBegPos= 30,
                                lEndPos= 38,
                                lMaxLen= 8 },
               new stHdrOO4Ocol{ siColId= 5,
                                szName= "CONTENT",
                                siType= 112,
                                lPrec= 1,
                                lBegPos= 40,
                                lEndPos= 524,
                                lMaxLen= 484 },
               new stHdrOO4Ocol{ siColId= 6,
                                szName= "FileExtension",
                                siType= 1,
                                lPrec= 32,
                                lBegPos= 526,
                                lEndPos= 559,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 7,
                                szName= "Audit",
                                siType= 2,
                                lPrec= 10,
                                lBegPos= 561,
                                lEndPos= 569,
                                lMaxLen= 8 },
               new stHdrOO4Ocol{ siColId= 8,
                                szName= "Result",
                                siType= 2,
                                lPrec= 5,
                                lBegPos= 571,
                                lEndPos= 579,
                                lMaxLen= 8 } 
            };

            // siColIdxId holds one-based siColId values, so {2} keys on Patient. lKeyLen is the
            // key column's lMaxLen plus 2, which gives 8 + 2 = 10 for both single-column indexes.
            // The third entry is unique but has no key columns: its array is empty, and
            // siFldsInKey and lKeyLen are both 0.
            EDIELIG_idx = new List<stHdrOO4Oindex>
            {
               new stHdrOO4Oindex{   szTableName= "EDIELIG",
                                    siIdxId= 1,
                                    szName= "EDIELIG_PATIENT",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 10,
                                    siColIdxId= new short[] {2} },
               new stHdrOO4Oindex{   szTableName= "EDIELIG",
                                    siIdxId= 2,
                                    szName= "EDIELIG_PRIMARY",
                                    siPrimary= 1,
                                    siUnique= 1,
                                    siFldsInKey= 1,
                                    lKeyLen= 10,
                                    siColIdxId= new short[] {1} },
               new stHdrOO4Oindex{   szTableName= "EDIELIG",
                                    siIdxId= 3,
                                    szName= "SYS_IL0000035110C00005$$",
                                    siPrimary= 0,
                                    siUnique= 1,
                                    siFldsInKey= 0,
                                    lKeyLen= 0,
                                    siColIdxId= new short[] {} } 
            };

            // siNumCol and siNumIdx repeat the list counts (8 and 3) and must be kept in step by
            // hand. siPrimaryIdx is a zero-based position in EDIELIG_idx, so 1 selects
            // EDIELIG_PRIMARY even though its siIdxId is 2. lRecSize 581 is the last lEndPos, 579,
            // plus the two-byte gap.
            EDIELIG_tab = new stHdrOO4Otbl
            {
                szTableName = "EDIELIG",
                siNumCol = 8,
                lRecSize = 581,
                lBufSize = 618,
                pColumn = EDIELIG_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = EDIELIG_idx
            };
        }
    }
}
