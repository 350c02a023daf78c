/*
 * Builds a fixed in-memory description of the SUNDRY table in its constructor: twelve column
 * entries, two index entries and a table entry that points at both lists. Callers read the result
 * through GetTableDefn or the properties. The table entry holds the same list objects as
 * SUNDRY_col and SUNDRY_idx. Edits to list items therefore show through it, but assigning a new
 * list to either property later leaves the table entry on the old one.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class SUNDRY
    {
        public List<stHdrOO4Ocol> SUNDRY_col { get; set; }
        public List<stHdrOO4Oindex> SUNDRY_idx { get; set; }
        public stHdrOO4Otbl SUNDRY_tab { get; set; }

        /// <summary>
        /// Returns whatever SUNDRY_tab holds at the moment of the call and builds nothing, so a
        /// value assigned through the property replaces what the constructor made.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SUNDRY_tab;
        }

        public SUNDRY()
        {
            // Each column's lEndPos is its lBegPos plus lMaxLen, and the next column starts two
            // bytes later. For example, Sundry ends at 0+7=7 and Description begins at 9. The
            // siColId values 1 to 12 are what the index entries' siColIdxId arrays name.
            SUNDRY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Sundry", siType= 96, lPrec= 6, lBegPos=0, lEndPos=7, lMaxLen=7,},
                new stHdrOO4Ocol { siColId= 2, szName= "Description", siType= 96, lPrec= 30, lBegPos=9, lEndPos=40, lMaxLen=31,},
                new stHdrOO4Ocol { siColId= 3, szName= "BarCode", siType= 96, lPrec= 30, lBegPos=42, lEndPos=73, lMaxLen=31,},
                new stHdrOO4Ocol { siColId= 4, szName= "HasLimit", siType= 2, lPrec= 5, lBegPos=75, lEndPos=83, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 5, szName= "MaxOut", siType= 2, lPrec= 10, lBegPos=85, lEndPos=93, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 6, szName= "Level", siType= 2, lPrec= 5, lBegPos=95, lEndPos=103, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 7, szName= "IsLeaf", siType= 2, lPrec= 5, lBegPos=105, lEndPos=113, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 8, szName= "Deleted", siType= 2, lPrec= 5, lBegPos=115, lEndPos=123, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 9, szName= "Id", siType= 2, lPrec= 10, lBegPos=125, lEndPos=133, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 10, szName= "Disposable", siType= 2, lPrec= 5, lBegPos=135, lEndPos=143, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 11, szName= "Inactive", siType= 2, lPrec= 5, lBegPos=145, lEndPos=153, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 12, szName= "Amount", siType= 2, lPrec= 0, lBegPos=155, lEndPos=163, lMaxLen=8,},
            };

            // Each Add appends to this one list. List order, not siIdxId, decides the position that
            // siPrimaryIdx refers to.
            var set_SUNDRY_idx = new List<stHdrOO4Oindex>();
            // Single-field index on column 9, Id. Its lKeyLen of 10 equals that column's lPrec,
            // not its lMaxLen of 8.
            set_SUNDRY_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SUNDRY",
                siIdxId = 1,
                szName = "SUNDRY_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 9, },
            });

            set_SUNDRY_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SUNDRY",
                siIdxId = 2,
                szName = "SUNDRY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1, },
            });
            SUNDRY_idx = set_SUNDRY_idx;

            // siNumCol and siNumIdx repeat the list counts, 12 and 2, and must change with them.
            // lRecSize 165 is the last lEndPos, 163, plus 2.
            SUNDRY_tab = new stHdrOO4Otbl
            {
                szTableName = "SUNDRY",
                siNumCol = 12,
                lRecSize = 165,
                lBufSize = 226,
                pColumn = SUNDRY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SUNDRY_idx
            };
        }
    }
}
