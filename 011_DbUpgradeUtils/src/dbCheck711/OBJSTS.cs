/*
 * Describes the six-column OBJSTS table. The constructor builds one character key column followed
 * by a description and four 8-byte columns, then a single primary index on that key, and then the
 * table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;      // the TableStruct & Index classes are in here

namespace DbUpgradeUtils.dbCheck711
{
    public class OBJSTS
    {
        /*
        The code represents the definitions for the Patient-Data-Only tables
        */
        public List<dbCheckShared.stHdrOO4Ocol>  OBJSTS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OBJSTS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OBJSTS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return OBJSTS_tab; }

        public OBJSTS()
        {
            // Code starts at 0 with lMaxLen 7 (lPrec 6 + 1), so Description starts at 7 + 2 = 9.
            // The four numeric columns each take 8 bytes from 42 onward.
            OBJSTS_col = new List<dbCheckShared.stHdrOO4Ocol>()
            { 
                new dbCheckShared.stHdrOO4Ocol() {siColId=  1, szName = "Code", siType =  96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  2, szName = "Description", siType =  1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  3, szName = "Show", siType =  2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  4, szName = "Resolved", siType =  2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  5, szName = "Inactive", siType =  2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  6, szName = "Default", siType =  2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }, 

            }; // end List

            List<dbCheckShared.stHdrOO4Oindex> idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Primary key on Code alone. Its lKeyLen is 9, not the 10 per key column seen in
            // NOTES2, NPATTACH and OBJLIST.
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "OBJSTS", siIdxId = 1, szName = "OBJSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            OBJSTS_idx = idx;

            // lRecSize 82 is Default's lEndPos, 80, plus 2. siNumCol 6 and siNumIdx 1 repeat the
            // list counts, and siPrimaryIdx 0 is the only index.
            OBJSTS_tab = new dbCheckShared.stHdrOO4Otbl()
            { 
                szTableName = "OBJSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = OBJSTS_col
                , siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBJSTS_idx
            };
        }
    }
}
