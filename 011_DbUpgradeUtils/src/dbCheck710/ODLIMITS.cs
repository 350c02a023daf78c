/*
 * Builds the ODLIMITS table description: four columns, a primary key on Overdue alone, and a
 * header tying the two lists together for GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ODLIMITS
    {
    // Column info
    public List<stHdrOO4Ocol> ODLIMITS_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; }

    public stHdrOO4Otbl ODLIMITS_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return ODLIMITS_tab; 
    }

        public ODLIMITS()
        {   
                // Limit and Frequency have lPrec 10 yet lMaxLen 8, so for siType 2 the stored
                // width does not follow lPrec; Date spans 29 to 37, a width of 8.
                ODLIMITS_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 2, szName = "Limit", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 3, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };

            ODLIMITS_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "ODLIMITS", siIdxId = 1, szName = "ODLIMITS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 }, }
            };


        // lRecSize 39 is Date's lEndPos 37 plus 2; lBufSize 58 is a separate stored figure not
        // derived from anything here.
        ODLIMITS_tab = new stHdrOO4Otbl
 {
 szTableName = "ODLIMITS",
 siNumCol = 4,
 lRecSize = 39,
 lBufSize = 58,
 pColumn = ODLIMITS_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = ODLIMITS_idx
 };  
  }
    }
}
