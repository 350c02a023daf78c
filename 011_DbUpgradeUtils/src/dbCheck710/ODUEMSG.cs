/*
 * Builds the ODUEMSG table definition: five columns keyed on OdueMsg, an index list with that
 * single key, and a header over both, all created once in the constructor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ODUEMSG
    {
    // Column info
    public List<stHdrOO4Ocol> ODUEMSG_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; }

    public stHdrOO4Otbl ODUEMSG_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return ODUEMSG_tab; 
    }

        public ODUEMSG()
        {   
                // Four siType 2 columns follow OdueMsg, each 8 wide and starting 2 after the
                // previous end: 9, 19, 29, 39.
                ODUEMSG_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "OdueMsg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 2, szName = "Producer", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 3, szName = "GroupLeader", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 4, szName = "PatientManager", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 5, szName = "OtherRecipients", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };

            // lKeyLen 9 is OdueMsg's lMaxLen 7 plus 2.
            ODUEMSG_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "ODUEMSG", siIdxId = 1, szName = "ODUEMSG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 }, }
            };


        // lRecSize 49 is OtherRecipients' lEndPos 47 plus 2; siNumCol 5 is kept equal to the list
        // count by hand.
        ODUEMSG_tab = new stHdrOO4Otbl
 {
 szTableName = "ODUEMSG",
 siNumCol = 5,
 lRecSize = 49,
 lBufSize = 74,
 pColumn = ODUEMSG_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = ODUEMSG_idx
 };  
  }
    }
}
