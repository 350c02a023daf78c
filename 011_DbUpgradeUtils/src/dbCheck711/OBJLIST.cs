/*
 * Describes the seven-column OBJLIST table. The constructor builds the column records with their
 * byte spans, then a Patient index and a primary index, and then the table record holding counts,
 * sizes and the primary index position. GetTableDefn returns that table record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;      // the TableStruct & Index classes are in here

namespace DbUpgradeUtils.dbCheck711
{
    public class OBJLIST
    {
        /*
        The code represents the definitions for the Patient-Data-Only tables
        */
        public List<dbCheckShared.stHdrOO4Ocol>  OBJLIST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OBJLIST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OBJLIST_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return OBJLIST_tab; }

        public OBJLIST()
        {
            // Description's 4001 bytes push Status to 4033. Status takes lPrec 6 + 1 = 7 bytes,
            // ending at 4040, and the two 8-byte columns follow at 4042 and 4052.
            OBJLIST_col = new List<dbCheckShared.stHdrOO4Ocol>()
            { 
                new dbCheckShared.stHdrOO4Ocol() {siColId=  1, szName = "ObjList", siType =  2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  2, szName = "Patient", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  3, szName = "Complaint", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  4, szName = "Description", siType =  1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  5, szName = "Status", siType =  96, lPrec = 6, lBegPos = 4033, lEndPos = 4040, lMaxLen = 7 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  6, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  7, szName = "Audit", siType =  2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }, 

            }; // end List

            List<dbCheckShared.stHdrOO4Oindex> idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Index on Patient (column 2) alone. Because it is listed before the primary index,
            // the primary index moves to list position 1.
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "OBJLIST", siIdxId = 1, szName = "OBJLIST_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "OBJLIST", siIdxId = 2, szName = "OBJLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            OBJLIST_idx = idx;

            // siPrimaryIdx 1 is the zero-based place of OBJLIST_PRIMARY in OBJLIST_idx; moving
            // that index in the list means changing this value. lRecSize 4062 is Audit's lEndPos,
            // 4060, plus 2.
            OBJLIST_tab = new dbCheckShared.stHdrOO4Otbl()
            { 
                szTableName = "OBJLIST", siNumCol = 7, lRecSize = 4062, lBufSize = 4090, pColumn = OBJLIST_col
                , siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLIST_idx
            };
        }
    }
}
