/*
 * Holds the PROCKIT table layout as metadata. The constructor fills eight column entries, two
 * index entries and a header whose pColumn and pIndex refer to those same two lists. GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PROCKIT
    {
        public List<stHdrOO4Ocol> PROCKIT_col { get; set; }

        public List<stHdrOO4Oindex> PROCKIT_idx { get; set; }

        public stHdrOO4Otbl PROCKIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() 
        {
            return PROCKIT_tab;
        }

        public PROCKIT()
        {
            // Each lEndPos is lBegPos plus lMaxLen (ProcFrom: 0+8=8), and the next column starts
            // two bytes later (10). Changing one width therefore shifts every later offset.
            PROCKIT_col = new List<stHdrOO4Ocol>() {        new stHdrOO4Ocol() { siColId = 1, szName = @"ProcFrom", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = @"ProcTo", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = @"KitType", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
        new stHdrOO4Ocol() { siColId = 4, szName = @"ProvType", siType = 96, lPrec = 1, lBegPos = 29, lEndPos = 31, lMaxLen = 2 },
        new stHdrOO4Ocol() { siColId = 5, szName = @"ProcKit", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 6, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 7, szName = @"Sundry", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
        new stHdrOO4Ocol() { siColId = 8, szName = @"SundryFrq", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 } };

            // lKeyLen adds lMaxLen plus 2 for each key column. Column 5 gives 8+2=10, and columns
            // 1 and 2 give 10+10=20.
            PROCKIT_idx = new List<stHdrOO4Oindex>() {        new stHdrOO4Oindex() { szTableName = @"PROCKIT", siIdxId = 1, szName = @"PROCKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } },
        new stHdrOO4Oindex() { szTableName = @"PROCKIT", siIdxId = 2, szName = @"PROCKIT_PROCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1,2 } } };

            // lRecSize 72 is the last lEndPos, 70, plus 2. siNumCol and siNumIdx repeat the list
            // counts. siPrimaryIdx 0 is the list position of the index flagged with siPrimary.
            PROCKIT_tab = new stHdrOO4Otbl() { szTableName = @"PROCKIT", siNumCol = 8, lRecSize = 72, lBufSize = 90, pColumn = PROCKIT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROCKIT_idx };
        }
    }
}
