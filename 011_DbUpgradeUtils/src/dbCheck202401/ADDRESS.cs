/*
 * Describes the ADDRESS table as data: five column entries that place each field at a byte range
 * in a record, one unique primary index over three of those columns, and a table header that
 * carries the counts and sizes and points at both lists. The constructor builds the column list,
 * then the index list, then the header, because the header is handed the lists built just before
 * it. GetTableDefn then returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ADDRESS {
        /// <summary>
        /// Column entries in siColId order; the index entry refers to columns by these ids, not by
        /// list position.
        /// </summary>
        public List<stHdrOO4Ocol> ADDRESS_col { get; set; }
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }
        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        /// <summary>
        /// Builds nothing; it returns whatever ADDRESS_tab holds, which is the header set in the
        /// constructor unless a caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }

        public ADDRESS() {
            ADDRESS_col= new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Every column follows one layout rule: lEndPos is lBegPos plus lMaxLen, and
                    // the next column begins two bytes after that end. Postal spans 0 to 16, so
                    // Street begins at 18 and ends at 18 + 31 = 49.
                    siColId = 1,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Street",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 18,
                    lEndPos = 49,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "HouseStart",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 51,
                    lEndPos = 58,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "HouseEnd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 60,
                    lEndPos = 67,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8
                }
            };

            ADDRESS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, here Postal, HouseStart and Flag. lKeyLen
                    // adds two to each of their widths: (16 + 2) + (7 + 2) + (8 + 2) = 37.
                    szTableName = "ADDRESS",
                    siIdxId = 1,
                    szName = "ADDRESS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 37,
                    siColIdxId = new short[] { 1, 3,5 },
                }
            };
            // lRecSize is the last column's end plus two, 77 + 2 = 79. siNumCol, siNumIdx and
            // siPrimaryIdx are typed in rather than counted, so they must be kept in step with the
            // lists above; siPrimaryIdx 0 is the position of ADDRESS_PK in pIndex.
            ADDRESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "ADDRESS",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = ADDRESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = ADDRESS_idx
            };
        }
    }
}
