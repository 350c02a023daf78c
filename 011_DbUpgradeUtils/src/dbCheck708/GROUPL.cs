/*
 * Describes the fixed-width record layout of GROUPL.dat as column, index and table header records
 * from dbCheckShared, all filled in by the constructor. Fifteen column records give each field's
 * id, type code, precision and position range. Three index records name their key columns by
 * siColId. A table record then gathers both lists with the record size and counts. GetTableDefn
 * returns that table record, and every value is a fixed literal, so nothing is read from the file
 * here.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class GROUPL
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 15; the index entries below refer to columns by
        /// that id, not by list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> GROUPL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GROUPL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GROUPL_tab { get; set; }

        /// <summary>
        /// Returns the table record built by the constructor, or whatever a caller later assigned
        /// through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GROUPL_tab;
        }

        public GROUPL()
        {
            //Record layout for GROUPL.dat
            this.GROUPL_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Each column ends at lBegPos + lMaxLen and the next starts 2 positions later:
                    // GroupLayout spans 0 to 8 and Clinic starts at 10. For the type-96
                    // Description column, lMaxLen is one above lPrec (31 against 30), so From
                    // starts at 63. Widening any column means shifting every later lBegPos and
                    // lEndPos and the table's lRecSize.
                    siColId = 1,
                    szName = "GroupLayout",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "From",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "To",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Days0",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Days1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Days2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Days3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Days4",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Days5",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Days6",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Daily",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                }
                ,new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "WorkSchType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                }
            };

            //Index layout for GROUPL.dat
            List<dbCheckShared.stHdrOO4Oindex> ltabIndex = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 2 } keys on Clinic. lKeyLen 10 is Clinic's
            // lMaxLen of 8 plus 2, the same spacing used between columns.
            ltabIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "GROUPL",
                siIdxId = 1,
                szName = "GROUPL_CLINIC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The only index marked primary and unique, keyed on GroupLayout. It is second in the
            // list, the zero-based position that siPrimaryIdx = 1 in the table record matches, so
            // reordering these Add calls means changing siPrimaryIdx too.
            ltabIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "GROUPL",
                siIdxId = 2,
                szName = "GROUPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Two-column key on ClinicTime and From. lKeyLen 20 is (8 + 2) for each column, and
            // siFldsInKey must equal the array length.
            ltabIndex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "GROUPL",
                siIdxId = 3,
                szName = "GROUPL_TIMEFROM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 5 }
            });
            // Assigned before the table record is built, because that record takes this list; if
            // the order were swapped, pIndex would get null.
            this.GROUPL_idx = ltabIndex;

            // siNumCol 15 and siNumIdx 3 repeat the list counts and must change with them.
            // lRecSize 173 is the last column's lEndPos of 171 plus 2. Built last so that pColumn
            // and pIndex receive the lists filled above.
            this.GROUPL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GROUPL",
                siNumCol = 15,
                lRecSize = 173,
                lBufSize = 250,
                pColumn = GROUPL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GROUPL_idx
            };
        }
    }
}
