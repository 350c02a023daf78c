/*
 * Describes the three-column NOTES2CD table in the same shape as the other definitions: column
 * list, one composite primary index, then a table record built from both and returned by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;      // the TableStruct & Index classes are in here

namespace DbUpgradeUtils.dbCheck711
{
    public class NOTES2CD
    {
        /*
        The code represents the definitions for the Patient-Data-Only tables
        */
        public List<dbCheckShared.stHdrOO4Ocol>  NOTES2CD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl NOTES2CD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NOTES2CD_tab; }

        public NOTES2CD()
        {
            NOTES2CD_col = new List<dbCheckShared.stHdrOO4Ocol>()
            { 
                new dbCheckShared.stHdrOO4Ocol() {siColId=  1, szName = "Auto", siType =  2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  2, szName = "Code", siType =  96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  3, szName = "Item", siType =  2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 

            }; // end List

            List<dbCheckShared.stHdrOO4Oindex> idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite primary key on Auto (1) and Item (3), skipping Code; two key columns at 10
            // each give lKeyLen 20.
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "NOTES2CD", siIdxId = 1, szName = "NOTES2CD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            NOTES2CD_idx = idx;

            // siPrimaryIdx 0 points at the only index in the list. lRecSize 30 is Item's lEndPos
            // 28 plus the two-byte gap.
            NOTES2CD_tab = new dbCheckShared.stHdrOO4Otbl()
            { 
                szTableName = "NOTES2CD", siNumCol = 3, lRecSize = 30, lBufSize = 34, pColumn = NOTES2CD_col
                , siNumIdx = 1, siPrimaryIdx = 0, pIndex = NOTES2CD_idx
            };
        }
    }
}
