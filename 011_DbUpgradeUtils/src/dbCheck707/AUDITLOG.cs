/*
 * Defines the AUDITLOG table layout, with eleven columns and four indexes, as one table definition
 * built in the constructor and returned by GetTableDefn. Each index names its key columns by
 * siColId rather than by list position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class AUDITLOG
    {
        public List<stHdrOO4Ocol> AUDITLOG_col { get; set; }
        public List<stHdrOO4Oindex> AUDITLOG_idx { get; set; }
        public stHdrOO4Otbl AUDITLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUDITLOG_tab;
        }

        public AUDITLOG()
        {
            // Columns are packed in siColId order with a two-position gap. For example,
            // PrimaryInfo, which is 256 wide, ends at 317, so AdditionalInfo starts at 319. For
            // the type 1 and type 96 columns, lMaxLen is always lPrec plus 1.
            AUDITLOG_col = new List<stHdrOO4Ocol>() { 
                
                new stHdrOO4Ocol(){siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 5, szName = "ActionType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 6, szName = "TableName", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9}, 
                new stHdrOO4Ocol(){siColId = 7, szName = "PrimaryInfo", siType = 1, lPrec = 255, lBegPos = 61, lEndPos = 317, lMaxLen = 256}, 
                new stHdrOO4Ocol(){siColId = 8, szName = "AdditionalInfo", siType = 1, lPrec = 255, lBegPos = 319, lEndPos = 575, lMaxLen = 256}, 
                new stHdrOO4Ocol(){siColId = 9, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 577, lEndPos = 623, lMaxLen = 46}, 
                new stHdrOO4Ocol(){siColId = 10, szName = "SecondarySortKey", siType = 2, lPrec = 5, lBegPos = 625, lEndPos = 633, lMaxLen = 8}, 
                new stHdrOO4Ocol(){siColId = 11, szName = "Auditlog", siType = 96, lPrec = 28, lBegPos = 635, lEndPos = 664, lMaxLen = 29}
             };
           
            AUDITLOG_idx = new List<stHdrOO4Oindex>();
            
            // Each non-primary index has Date (column 2) as its only or last key column. DATEKEY
            // uses it alone, while PATIENTKEY and USERKEY put Patient or User in front of it.
            AUDITLOG_idx.Add(new stHdrOO4Oindex{szTableName = "AUDITLOG", siIdxId = 1, szName = "AUDITLOG_DATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }});
            AUDITLOG_idx.Add(new stHdrOO4Oindex{szTableName = "AUDITLOG", siIdxId = 2, szName = "AUDITLOG_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }});
            // The primary key is the Auditlog column alone, siColId 11, which is the last column.
            // Its lKeyLen of 31 is its lMaxLen of 29 plus 2.
            AUDITLOG_idx.Add(new stHdrOO4Oindex{szTableName = "AUDITLOG", siIdxId = 3, szName = "AUDITLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 31, siColIdxId = new short[] { 11 }});
            AUDITLOG_idx.Add(new stHdrOO4Oindex{szTableName = "AUDITLOG", siIdxId = 4, szName = "AUDITLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 }});

            // siPrimaryIdx 2 is the zero-based list position of AUDITLOG_PRIMARY, whose siIdxId is
            // 3. lRecSize 666 is the last lEndPos, 664, plus 2.
            AUDITLOG_tab = new stHdrOO4Otbl(){szTableName = "AUDITLOG", siNumCol = 11, lRecSize = 666, lBufSize = 698, pColumn = AUDITLOG_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = AUDITLOG_idx};
        }
    }
}
