/*
 * Holds a fixed description of the DIAGNO table: five column records, one primary index over two
 * of those columns, and a table record that points at both lists. The constructor builds all three
 * properties in that order, and GetTableDefn returns the finished table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DIAGNO
    {
        public List<stHdrOO4Ocol> DIAGNO_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNO_idx { get; set; }
        public stHdrOO4Otbl DIAGNO_tab { get; set; }

        /// <summary>
        /// Returns the current value of DIAGNO_tab, which only the constructor sets here, so
        /// callers get the definition built below unless someone reassigns the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGNO_tab;
        }

        public DIAGNO()
        {
            DIAGNO_col = new List<stHdrOO4Ocol>();
            // Columns sit back to back. Each lMaxLen equals lEndPos minus lBegPos, and the next
            // column starts two past the previous end. For example, Code spans 0 to 11 (width 11),
            // so Description starts at 13.
            DIAGNO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Code",
                siType = 96,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 11,
                lMaxLen = 11
            });
            DIAGNO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 80,
                lBegPos = 13,
                lEndPos = 94,
                lMaxLen = 81
            });
            DIAGNO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "ICDType",
                siType = 2,
                lPrec = 5,
                lBegPos = 96,
                lEndPos = 104,
                lMaxLen = 8
            });
            DIAGNO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "MapCode",
                siType = 96,
                lPrec = 10,
                lBegPos = 106,
                lEndPos = 117,
                lMaxLen = 11
            });
            DIAGNO_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 119,
                lEndPos = 127,
                lMaxLen = 8
            });

            DIAGNO_idx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, not list positions. lKeyLen adds lMaxLen plus two
            // for each key column: Code gives 11+2 and ICDType gives 8+2, for a total of 23.
            DIAGNO_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DIAGNO",
                siIdxId = 1,
                szName = "DIAGNO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 23,
                siColIdxId = new short[] {1, 3 }
            });

            // This must run after both lists are built, because it reads both properties; before
            // that they are still null. lRecSize 129 is the last column's lEndPos (127) plus two.
            DIAGNO_tab = new stHdrOO4Otbl()
            {
                szTableName = "DIAGNO",
                siNumCol = 5,
                lRecSize = 129,
                lBufSize = 146,
                pColumn = DIAGNO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGNO_idx
            };
        }
    }
}
