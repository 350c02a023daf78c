/*
 * Describes the NPATTACH table as data. The constructor fills a list of nine column records, then
 * two index records, and then a table record that refers to both. It uses the same layout rule as
 * the other definitions, where each column begins two bytes after the previous one ends. Among the
 * columns are a text column, a column of type 113 and a short fixed-length extension column.
 * GetTableDefn returns the finished table record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;      // the TableStruct & Index classes are in here

namespace DbUpgradeUtils.dbCheck711
{
    public class NPATTACH
    {
        /*
        The code represents the definitions for the Patient-Data-Only tables
        */
        public List<dbCheckShared.stHdrOO4Ocol>  NPATTACH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> NPATTACH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl NPATTACH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NPATTACH_tab; }

        public NPATTACH()
        {
            // Description takes lPrec + 1 = 81 bytes, from 30 to 111, and FileExt takes 3 + 1 = 4.
            // CONTENT spans 484 bytes even though its lPrec is 1. Each start is the previous
            // lEndPos plus 2; for example, 111 + 2 = 113.
            NPATTACH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            { 
                new dbCheckShared.stHdrOO4Ocol() {siColId=  1, szName = "NPAttach", siType =  2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  2, szName = "Type", siType =  2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  3, szName = "Id", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  4, szName = "Description", siType =  1, lPrec = 80, lBegPos = 30, lEndPos = 111, lMaxLen = 81 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  5, szName = "CONTENT", siType =  113, lPrec = 1, lBegPos = 113, lEndPos = 597, lMaxLen = 484 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  6, szName = "FileExt", siType =  96, lPrec = 3, lBegPos = 599, lEndPos = 603, lMaxLen = 4 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  7, szName = "Deleted", siType =  2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  8, szName = "CreateAudit", siType =  2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8 }, 
	            new dbCheckShared.stHdrOO4Ocol() {siColId=  9, szName = "DeleteAudit", siType =  2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8 }, 

            }; // end List

            List<dbCheckShared.stHdrOO4Oindex> idx = new List<dbCheckShared.stHdrOO4Oindex>();
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "NPATTACH", siIdxId = 1, szName = "NPATTACH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Non-unique key on Type then Id, 2 × 10 = 20 bytes.
            idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "NPATTACH", siIdxId = 2, szName = "NPATTACH_Type_Id", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            NPATTACH_idx = idx;

            // The primary index is first in the list, so siPrimaryIdx is 0. lRecSize 635 is the
            // last lEndPos, 633, plus 2.
            NPATTACH_tab = new dbCheckShared.stHdrOO4Otbl()
            { 
                szTableName = "NPATTACH", siNumCol = 9, lRecSize = 635, lBufSize = 666, pColumn = NPATTACH_col
                , siNumIdx = 2, siPrimaryIdx = 0, pIndex = NPATTACH_idx
            };
        }
    }
}
