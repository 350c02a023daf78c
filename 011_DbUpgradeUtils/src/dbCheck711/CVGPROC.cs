/*
 * Describes the CVGPROC table: three columns that together form its only index, a unique primary
 * key, plus the table record built from both lists and returned by GetTableDefn. The lists have to
 * be built before the record because the record copies the list references.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CVGPROC
    {
        public List<dbCheckShared.stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CVGPROC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }
        public CVGPROC()
        {
            /**************** CVGPROC  ************************/
            CVGPROC_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Three slots with lMaxLen 8 start at 0, 10 and 20, each 2 bytes after the
                    // previous end, so lRecSize is 28 + 2 = 30. Procedure's lMaxLen 8 is its lPrec
                    // 7 plus 1.
                    siColId = 1, 
                    szName ="Procedure", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="Coverage", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="PolIns", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8, } } ;
            
            /***************Index Ddefinition****************/

            CVGPROC_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // A composite key over every column, in siColIdxId order 1, 2, 3; siFldsInKey 3
                // must equal the array length. lKeyLen 30 is (8 + 2) × 3, the column widths plus
                // their 2-byte gaps.
                CVGPROC_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "CVGPROC",
                    siIdxId = 1,
                    szName = "CVGPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] {1,2,3} /*"Procedure", "Coverage", "PolIns"*/
                }); 
            /*********** TABLE DEF *********/
            CVGPROC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CVGPROC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CVGPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CVGPROC_idx,
            };
        }
    }
}
