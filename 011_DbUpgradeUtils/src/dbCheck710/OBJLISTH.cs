/*
 * Holds the OBJLISTH table description, built once in the constructor: eight columns, two indexes
 * and a table entry over both lists, read back through GetTableDefn. Its columns repeat those of
 * OBJLIST with an extra ObjList column in second place, which moves every later position 10
 * further on; for example, Description starts at 40 instead of 30.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Positions follow the same rule as the other tables, with lBegPos equal to the previous
    /// lEndPos plus 2 and lEndPos equal to lBegPos plus lMaxLen. Status runs from 4043 to 4043 + 7
    /// = 4050, Audit ends at 4070, and lRecSize is 4070 + 2 = 4072.
    /// </summary>
    public class OBJLISTH
    {
        // Column name
        public List<stHdrOO4Ocol> OBJLISTH_col { get; set; }
        // Index name
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        // Table Definition
        public stHdrOO4Otbl OBJLISTH_tab { get; set; }

        /// <summary>
        /// OBJLISTH_OBJLISTKEY indexes column 2, ObjList, with an lKeyLen of 10. siPrimaryIdx 1
        /// points at the second list entry, OBJLISTH_PRIMARY, which is keyed on column 1. siNumCol
        /// 8 and siNumIdx 2 equal the list counts.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLISTH_tab;
        }

        /// <summary>
        /// Constructor for all the DB Tables
        /// Collections of Records will be stored in the List collection
        /// </summary>
        public OBJLISTH()
        {
            // Setup Column Array
            OBJLISTH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ObjListH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 2, szName = "ObjList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 4, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 5, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
                new stHdrOO4Ocol() {siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4043, lEndPos = 4050, lMaxLen = 7 },
                new stHdrOO4Ocol() {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
            };


            // Define Index
            OBJLISTH_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "OBJLISTH", siIdxId = 1,   szName = "OBJLISTH_OBJLISTKEY",    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[] {2} },
                new stHdrOO4Oindex(){ szTableName = "OBJLISTH", siIdxId = 2,  szName = "OBJLISTH_PRIMARY",        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[] {1} },
            };

            // Define Table and put above arrays together
            OBJLISTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJLISTH", siNumCol = 8, lRecSize = 4072, lBufSize = 4106, pColumn = OBJLISTH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLISTH_idx
            }; //OBJLISTH
        }//public OBJLISTH()
    }    //class OBJLISTH   
}
