/*
 * Describes the ANESGAUG table, with four columns and one primary index, built in the constructor
 * and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
 {
   public class ANESGAUG
    {
    
    public List<stHdrOO4Ocol> ANESGAUG_col { get; set; }
    public List<stHdrOO4Oindex> ANESGAUG_idx { get; set; }
    public stHdrOO4Otbl ANESGAUG_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return ANESGAUG_tab;
        }

        /// <summary>
        /// Name has lPrec 30 and lMaxLen 31, one past its precision, as the siType 1 and 96 columns
        /// do. siType 2 columns take 8 positions whatever their lPrec is.
        /// </summary>
        public ANESGAUG()
        {        
                    //Create Column Info[4] ...
ANESGAUG_col= new   List<stHdrOO4Ocol>() 
{  new stHdrOO4Ocol() {siColId = 1, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31, }, new stHdrOO4Ocol() {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8, }, new stHdrOO4Ocol() {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8, } };

ANESGAUG_idx= new   List<stHdrOO4Oindex>() 
{  new stHdrOO4Oindex() {szTableName = "ANESGAUG", siIdxId = 1, szName = "ANESGAUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} } };

// lRecSize 63 is Inactive's lEndPos 61 plus 2. siPrimaryIdx 0 points at the only index.
ANESGAUG_tab= new  stHdrOO4Otbl() {szTableName = "ANESGAUG", siNumCol = 4, lRecSize = 63, lBufSize = 74, pColumn = ANESGAUG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ANESGAUG_idx };

        }
    }
 }    
