/*
 * Describes the five-column DENTX table, keyed on Id, as fixed records. The constructor fills the
 * column list, then the single primary index list, then a table record that holds references to
 * both, and GetTableDefn returns that record. Counts and sizes are literals, so they stay right
 * only if they are edited together with the lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class DENTX
    {
        public List<dbCheckShared.stHdrOO4Ocol> DENTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DENTX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DENTX_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DENTX_tab;
        }
        public DENTX()
        {
            /**************** DENTX  ************************/
            DENTX_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { 
                    // Every slot here is 8 bytes wide with a 2-byte gap (0–8, 10–18, 20–28, 30–38,
                    // 40–48), which gives lRecSize 48 + 2 = 50. The two siType 96 columns keep
                    // lMaxLen at lPrec 7 plus 1.
                    siColId = 1, 
                    szName ="Id", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 2, 
                    szName ="StartDtxCode", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 3, 
                    szName ="EndDtxCode", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 4, 
                    szName ="Freq", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 30, 
                    lEndPos = 38, 
                    lMaxLen = 8,},
                new dbCheckShared.stHdrOO4Ocol { 
                    siColId = 5, 
                    szName ="ConsultantType", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 40, 
                    lEndPos = 48, 
                    lMaxLen = 8, } } ;
            
            /***************Index Ddefinition****************/

            DENTX_idx = new List<dbCheckShared.stHdrOO4Oindex>();
                // A unique primary key on Id alone; lKeyLen 10 is Id's lMaxLen 8 plus 2.
                // siPrimaryIdx 0 below lines up with this entry being first in the list, and
                // lBufSize 66 is a literal 16 above lRecSize.
                DENTX_idx.Add(new dbCheckShared.stHdrOO4Oindex
                    {
                    szTableName = "DENTX",
                    siIdxId = 1,
                    szName = "DENTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1} /*"Id"*/
                }); 
            /*********** TABLE DEF *********/
            DENTX_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "DENTX",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 66,
                pColumn = DENTX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DENTX_idx,
            };
        }
    }
}
