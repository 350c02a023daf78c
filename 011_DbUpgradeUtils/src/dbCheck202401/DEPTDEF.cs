/*
 * Builds the expected layout of the DEPTDEF table as plain data: five column descriptors, one
 * index descriptor and a table record that refers to both lists. The constructor fills all three
 * in one pass, so a caller only needs to create the object and then ask GetTableDefn for the
 * record. Offsets, key lengths and the record size are fixed numbers, but they are linked by
 * arithmetic. Widening or adding a column therefore means updating every number that follows it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Linq;

// DEPTDEF - MICOM DEPT condition definition file
namespace DbUpgradeUtils.dbCheck202401
{
    public class DEPTDEF
    {
        /// <summary>
        /// Keep the descriptors in siColId order. Index entries refer to columns by these ids, and
        /// lBegPos rises in the same order.
        /// </summary>
        public List<stHdrOO4Ocol> DEPTDEF_col { get; set; }
        public List<stHdrOO4Oindex> DEPTDEF_idx { get; set; }
        /// <summary>
        /// lRecSize 65 is the last lEndPos (63) plus a two-byte gap. It also equals the sum of
        /// lMaxLen + 2 over the five columns: 9 + 10 + 10 + 18 + 18. siNumCol and siNumIdx are set
        /// by hand to match the list counts.
        /// </summary>
        public stHdrOO4Otbl DEPTDEF_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever DEPTDEF_tab currently holds, including any replacement made later
            // through its public setter.
            return DEPTDEF_tab;
        }


        // Define Table from MSSSFIL //
        public DEPTDEF()
        {
            // DEPTDEF Table Columns //
            DEPTDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column fills lMaxLen bytes from lBegPos to lEndPos, and the next column
                    // starts two bytes later. Department runs from 0 to 7, so Type starts at 9.
                    // Here, siType 96 and 1 columns have lMaxLen equal to lPrec + 1, and siType 2
                    // columns use 8.
                    siColId = 1,
                    szName = "Department",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Condition",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Criteria1",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 29,
                    lEndPos = 45,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Criteria2",
                    siType = 1,
                    lPrec = 15,
                    lBegPos = 47,
                    lEndPos = 63,
                    lMaxLen = 16
                }
            };


            // DEPTDEF Table Indexes //
            DEPTDEF_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen adds lMaxLen + 2 for each key column: 9 + 10 + 10 + 18 = 47 for
                    // columns 1 to 4, so Criteria2 is not part of the key. siPrimaryIdx 0 in the
                    // record is this entry's zero-based position in the list.
                    szTableName = "DEPTDEF",
                    siIdxId = 1,
                    szName = "DEPTDEF_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 47,
                    siColIdxId = new short[] { 1, 2, 3, 4 }
                }
            };


            // DEPTDEF Table Record //
            DEPTDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPTDEF",
                siNumCol = 5,
                lRecSize = 65,
                lBufSize = 82,
                pColumn = DEPTDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPTDEF_idx
            };
        }
    }
}
