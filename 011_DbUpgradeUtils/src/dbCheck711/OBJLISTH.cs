/*
 * Describes the eight-column OBJLISTH table. It has the same columns as OBJLIST, plus a new
 * leading ObjListH column, with ObjList becoming column 2. The constructor builds the columns,
 * then two indexes, and then the table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;      // the TableStruct & Index classes are in here

namespace DbUpgradeUtils.dbCheck711
{
    public class OBJLISTH
    {
        /*
        The code represents the definitions for the Patient-Data-Only tables
        */
        public List<dbCheckShared.stHdrOO4Ocol>  OBJLISTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OBJLISTH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return OBJLISTH_tab; }

        public OBJLISTH()
        {
            // The extra leading column puts every later column 10 bytes further on than its
            // OBJLIST counterpart. For example, Description runs from 40 to 4041 instead of 30 to
            // 4031, and Audit ends at 4070.
            OBJLISTH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            { 
                new dbCheckShared.stHdrOO4Ocol() {siColId=  1, szName = "ObjListH", siType =  2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  2, szName = "ObjList", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  3, szName = "Patient", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  4, szName = "Complaint", siType =  2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  5, szName = "Description", siType =  1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  6, szName = "Status", siType =  96, lPrec = 6, lBegPos = 4043, lEndPos = 4050, lMaxLen = 7 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  7, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  8, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }, 

            }; // end List

            List<dbCheckShared.stHdrOO4Oindex> idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique key on ObjList (column 2) rather than on Patient; it is placed ahead of
            // the primary index.
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "OBJLISTH", siIdxId = 1, szName = "OBJLISTH_OBJLISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "OBJLISTH", siIdxId = 2, szName = "OBJLISTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            OBJLISTH_idx = idx;

            // lRecSize 4072 is 4070 + 2. siPrimaryIdx 1 points at OBJLISTH_PRIMARY, the second
            // entry in OBJLISTH_idx.
            OBJLISTH_tab = new dbCheckShared.stHdrOO4Otbl()
            { 
                szTableName = "OBJLISTH", siNumCol = 8, lRecSize = 4072, lBufSize = 4106, pColumn = OBJLISTH_col
                , siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLISTH_idx
            };
        }
    }
}
