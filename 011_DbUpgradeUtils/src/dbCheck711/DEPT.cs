/*
 * Describes the three-column DEPT table, keyed on Department. The constructor builds the column
 * list, then the single primary index, then the table record referencing both, which GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class DEPT
    {
        public List<dbCheckShared.stHdrOO4Ocol> DEPT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DEPT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DEPT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DEPT_tab;
        }
        public DEPT()
        {
            /**************** DEPT  ************************/
            DEPT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Department takes 7 bytes (lPrec 6 plus 1), so the next slot starts at 9, not
                    // 10. Each slot starts 2 bytes after the previous end, and lRecSize is 70 + 2
                    // = 72.
                    siColId = 1, 
                    szName ="Department", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 0, 
                    lEndPos = 7, 
                    lMaxLen = 7,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="Description", 
                    siType = 1, 
                    lPrec = 50, 
                    lBegPos = 9, 
                    lEndPos = 60, 
                    lMaxLen = 51,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="Inactive", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 62, 
                    lEndPos = 70, 
                    lMaxLen = 8, } } ;
            
            /***************Index Ddefinition****************/

            DEPT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // lKeyLen 9 is Department's lMaxLen 7 plus the 2-byte gap, which is why it differs
                // from the 10 used with 8-byte key columns.
                DEPT_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "DEPT",
                    siIdxId = 1,
                    szName = "DEPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1} /*"Department"*/
                }); 
            /*********** TABLE DEF *********/
            DEPT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "DEPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = DEPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPT_idx,
            };
        }
    }
}
