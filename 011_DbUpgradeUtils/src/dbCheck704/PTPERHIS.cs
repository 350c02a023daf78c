/*
 * Records the PTPERHIS layout as literal data: fourteen columns, three indexes, and a table entry
 * over both lists that GetTableDefn returns. The constructor must build PTPERHIS_col and
 * PTPERHIS_idx before PTPERHIS_tab, since the table initializer takes their current references and
 * would otherwise get null. The primary index is the second list entry, matching siPrimaryIdx 1.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704 {
  //-----------------------------------------------------------------------------------------------
public class PTPERHIS {
    public List<stHdrOO4Ocol> PTPERHIS_col {get;set;} 
    /// <summary>
    /// Three single-column indexes cover Patient (siColId 3), Id (siColId 1, the unique primary)
    /// and PtPerio (siColId 2). Each key is a siType 2 column, so each lKeyLen is that column's
    /// lPrec, 10.
    /// </summary>
    public List<stHdrOO4Oindex> PTPERHIS_idx {get;set;} 
    public stHdrOO4Otbl PTPERHIS_tab {get;set;} 
    /// <summary>
    /// siNumCol of 14 and siNumIdx of 3 in the returned entry are literals, not counts taken from
    /// the lists, so they must be updated by hand along with the lists.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() { 
        return PTPERHIS_tab; 
    } 
    public PTPERHIS() {  
    // ProdType, with lPrec 1, is the narrowest column: lMaxLen 2, from 90 to 92, after which
    // Provider starts at 94. Every other column follows the same rule of lEndPos = lBegPos +
    // lMaxLen with a 2-byte gap, giving lRecSize 134 + 2 = 136. lBufSize 194 is a separate value.
    PTPERHIS_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol   
        { siColId = 1 	 ,  szName = "Id"	 , siType = 2	 , lPrec = 10	 , lBegPos = 0	 , lEndPos = 8	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 2 	 ,  szName = "PtPerio"	 , siType = 2	 , lPrec = 10	 , lBegPos = 10	 , lEndPos = 18	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 3 	 ,  szName = "Patient"	 , siType = 2	 , lPrec = 10	 , lBegPos = 20	 , lEndPos = 28	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 4 	 ,  szName = "ChartDate"	 , siType = 12	 , lPrec = 1	 , lBegPos = 30	 , lEndPos = 38	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 5 	 ,  szName = "AppUser"	 , siType = 2	 , lPrec = 10	 , lBegPos = 40	 , lEndPos = 48	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 6 	 ,  szName = "AppDate"	 , siType = 12	 , lPrec = 1	 , lBegPos = 50	 , lEndPos = 58	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 7 	 ,  szName = "Deleted"	 , siType = 2	 , lPrec = 5	 , lBegPos = 60	 , lEndPos = 68	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 8 	 ,  szName = "Audit"	 , siType = 2	 , lPrec = 10	 , lBegPos = 70	 , lEndPos = 78	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 9 	 ,  szName = "ChartByType"	 , siType = 2	 , lPrec = 5	 , lBegPos = 80	 , lEndPos = 88	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 10	 ,  szName = "ProdType"	 , siType = 96	 , lPrec = 1	 , lBegPos = 90	 , lEndPos = 92	 , lMaxLen = 2	 }, 
        new stHdrOO4Ocol   
        { siColId = 11	 ,  szName = "Provider"	 , siType = 96	 , lPrec = 10	 , lBegPos = 94	 , lEndPos = 105	 , lMaxLen = 11	 }, 
        new stHdrOO4Ocol   
        { siColId = 12	 ,  szName = "Completed"	 , siType = 2	 , lPrec = 5	 , lBegPos = 107	 , lEndPos = 115	 , lMaxLen = 8	 }, 
        new stHdrOO4Ocol   
        { siColId = 13	 ,  szName = "PerExam"	 , siType = 96	 , lPrec = 6	 , lBegPos = 117	 , lEndPos = 124	 , lMaxLen = 7	 }, 
        new stHdrOO4Ocol   
        { siColId = 14	 ,  szName = "OrigPtPerio"	 , siType = 2	 , lPrec = 10	 , lBegPos = 126	 , lEndPos = 134	 , lMaxLen = 8	 }
    };
    //---------------------------------------------------------------------------
    PTPERHIS_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex  
        { szTableName = "PTPERHIS"	 , siIdxId = 1	 , szName = "PTPERHIS_PATIENT"	 , siPrimary = 0	 , siUnique = 0	 , siFldsInKey = 1	 , lKeyLen = 10	 , siColIdxId = new short[] {3, }	 }, 
        new stHdrOO4Oindex  
        { szTableName = "PTPERHIS"	 , siIdxId = 2	 , szName = "PTPERHIS_PRIMARY"	 , siPrimary = 1	 , siUnique = 1	 , siFldsInKey = 1	 , lKeyLen = 10	 , siColIdxId = new short[] {1, }	 }, 
        new stHdrOO4Oindex  
        { szTableName = "PTPERHIS"	 , siIdxId = 3	 , szName = "PTPERHIS_PTPERIO"	 , siPrimary = 0	 , siUnique = 0	 , siFldsInKey = 1	 , lKeyLen = 10	 , siColIdxId = new short[] {2, }	 }    };
    //---------------------------------------------------------------------------
    PTPERHIS_tab = new stHdrOO4Otbl {
     szTableName = "PTPERHIS"	 , siNumCol = 14	 , lRecSize = 136	 , lBufSize = 194	 , pColumn = PTPERHIS_col	 , siNumIdx = 3	 , siPrimaryIdx = 1	 , pIndex = PTPERHIS_idx	 };
    }

} // end class
} //0end of namespace
