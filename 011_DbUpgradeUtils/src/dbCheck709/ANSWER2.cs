/*
 * Describes the ANSWER2 table, seven columns with a two-column lookup index and a primary index.
 * All of it is built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
 {
   public class ANSWER2
    {
    
    public List<stHdrOO4Ocol> ANSWER2_col { get; set; }
    public List<stHdrOO4Oindex> ANSWER2_idx { get; set; }
    public stHdrOO4Otbl ANSWER2_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return ANSWER2_tab;
        }

        /// <summary>
        /// Text has lPrec 63 and lMaxLen 64, so it spans 40 to 104. ModifiedDateTime has siType 12
        /// with lPrec 1 but still takes 8 positions, from 106 to 114.
        /// </summary>
        public ANSWER2()
        {        
                    //Create Column Info[7] ...
ANSWER2_col= new   List<stHdrOO4Ocol>() 
{  new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 3, szName = "SId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 4, szName = "Status", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 5, szName = "Text", siType = 96, lPrec = 63, lBegPos = 40, lEndPos = 104, lMaxLen = 64, }, new stHdrOO4Ocol() {siColId = 6, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 106, lEndPos = 114, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8, } };

// ANSWER2_PId keys on PId then SId (siColId 2 and 3). Each has lPrec 10, giving lKeyLen 20. It is
// listed first, so the primary index sits second.
ANSWER2_idx= new   List<stHdrOO4Oindex>() 
{  new stHdrOO4Oindex() {szTableName = "ANSWER2", siIdxId = 1, szName = "ANSWER2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2,3} }, new stHdrOO4Oindex() {szTableName = "ANSWER2", siIdxId = 2, szName = "ANSWER2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} } };

// siPrimaryIdx 1 selects the second index entry, ANSWER2_PRIMARY. lRecSize 126 is User's lEndPos
// 124 plus 2.
ANSWER2_tab= new  stHdrOO4Otbl() {szTableName = "ANSWER2", siNumCol = 7, lRecSize = 126, lBufSize = 154, pColumn = ANSWER2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ANSWER2_idx };

        }
    }
 }    
