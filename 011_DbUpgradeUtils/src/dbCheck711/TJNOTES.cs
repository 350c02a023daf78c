/*
 * Defines the TJNOTES table layout as literal column, index and table entries. The constructor
 * sets them up and GetTableDefn reads the table entry back.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TJNOTES
    {
        public List<stHdrOO4Ocol> TJNOTES_col { get; set; }
        public List<stHdrOO4Oindex> TJNOTES_idx { get; set; }
        public stHdrOO4Otbl TJNOTES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJNOTES_tab;
        }

        public TJNOTES()
        {
            // The two siType 2 columns take 8 bytes each whatever lPrec says. The Notes text
            // column takes lPrec plus one, 49 bytes from 30 to 79.
            TJNOTES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "Sequence", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Notes", siType = 1, lPrec = 48, lBegPos = 30, lEndPos = 79, lMaxLen = 49 
                },
            };
            TJNOTES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // All three key columns are 8 bytes, so lKeyLen is 3 times (8 + 2), or 30. The
                    // key order follows siColIdxId: TrojanId, then Type, then Sequence.
                    szTableName = "TJNOTES", siIdxId = 1, szName = "TJNOTES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 }
                },
            };
            // Notes ends at 79, giving a record size of 81.
            TJNOTES_tab = new stHdrOO4Otbl
            {
                szTableName = "TJNOTES", siNumCol = 4, lRecSize = 81, lBufSize = 94, pColumn = TJNOTES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJNOTES_idx 
            };
        }
    }
}
