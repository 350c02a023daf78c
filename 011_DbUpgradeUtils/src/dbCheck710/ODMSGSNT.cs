/*
 * Describes the ODMSGSNT table with seven columns, from OdMsgSnt through Date, and a unique
 * primary key on OdMsgSnt alone; the constructor fills the lists, then the header that refers to
 * them.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ODMSGSNT
    {
    // Column info
    public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }

    public stHdrOO4Otbl ODMSGSNT_tab { get; set; } 
    /// <summary>
    /// Returns the header built in the constructor unless ODMSGSNT_tab has since been replaced
    /// through its public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return ODMSGSNT_tab; 
    }

        public ODMSGSNT()
        {   
                // Producer has lPrec 10 and lMaxLen 11, the siType 96 pattern of lPrec plus 1,
                // while the siType 2 columns stay 8 wide even with lPrec 10.
                ODMSGSNT_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "OdMsgSnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 3, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
        new stHdrOO4Ocol  { siColId = 4, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
            };

            ODMSGSNT_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "ODMSGSNT", siIdxId = 1, szName = "ODMSGSNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 }, }
            };


        // siNumCol 7 matches the list count; lRecSize 72 is Date's lEndPos 70 plus 2.
        ODMSGSNT_tab = new stHdrOO4Otbl
 {
 szTableName = "ODMSGSNT",
 siNumCol = 7,
 lRecSize = 72,
 lBufSize = 98,
 pColumn = ODMSGSNT_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = ODMSGSNT_idx
 };  
  }
    }
}
