/*
 * Describes the PTLDETAILS table: twenty-four columns, five indexes, and a table descriptor
 * holding both lists together with the record size. The constructor fills the column list, then
 * the indexes, then the descriptor that points at the two lists, and GetTableDefn returns that
 * descriptor. Column order fixes the byte positions, and index entries refer to columns by
 * siColId. Inserting or renumbering a column means revisiting every siColIdxId array.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Information about PTLDETAILS
/// that we need
/// </summary>
namespace DbUpgradeUtils.dbCheck202401
{
    public class PTLDETAILS
    {

        public List<stHdrOO4Ocol> PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> PTLDETAILS_idx { get; set; }
        /// <summary>
        /// The setters are public. Replacing a list after construction leaves PTLDETAILS_tab
        /// holding the lists the constructor built.
        /// </summary>
        public stHdrOO4Otbl PTLDETAILS_tab { get; set; }  

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLDETAILS_tab;
        }


        /// <summary>
        /// Positions follow lBegPos + lMaxLen = lEndPos, with a 2-byte step to the next lBegPos.
        /// For example, Description spans 20 to 101 (81 bytes) and Date starts at 103. Text columns
        /// keep lMaxLen one above lPrec (Path 255/254, FileExt 33/32), and Consent, siType 96,
        /// follows the same rule at 7/6. lRecSize 584 is AddDateTime's lEndPos, 582, plus 2.
        /// </summary>
        public PTLDETAILS()
        {
            // Table columns
            PTLDETAILS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,lBegPos= 0, lEndPos= 8, lMaxLen= 8, lPrec= 10, szName= "PtLetter", siType= 2 },
                new stHdrOO4Ocol() { siColId = 2,lBegPos= 10, lEndPos= 18, lMaxLen= 8, lPrec= 10, szName= "Patient", siType= 2 },
                new stHdrOO4Ocol() { siColId = 3,lBegPos= 20, lEndPos= 101, lMaxLen= 81, lPrec= 80, szName= "Description", siType= 1 },
                new stHdrOO4Ocol() { siColId = 4,lBegPos= 103, lEndPos= 111, lMaxLen= 8, lPrec= 1, szName= "Date", siType= 12 },
                new stHdrOO4Ocol() { siColId = 5,lBegPos= 113, lEndPos= 121, lMaxLen= 8, lPrec= 10, szName= "User", siType= 2 },
                new stHdrOO4Ocol() { siColId = 6,lBegPos= 123, lEndPos= 378, lMaxLen= 255, lPrec= 254, szName= "Path", siType= 1 },
                new stHdrOO4Ocol() { siColId = 7,lBegPos= 380, lEndPos= 388, lMaxLen= 8, lPrec= 5, szName= "Type", siType= 2 },
                new stHdrOO4Ocol() { siColId = 8,lBegPos= 390, lEndPos= 398, lMaxLen= 8, lPrec= 5, szName= "Deleted", siType= 2 },
                new stHdrOO4Ocol() { siColId = 9,lBegPos= 400, lEndPos= 408, lMaxLen= 8, lPrec= 10, szName= "StationId", siType= 2 },
                new stHdrOO4Ocol() { siColId = 10,lBegPos= 410, lEndPos= 443, lMaxLen= 33, lPrec= 32, szName= "FileExt", siType= 1 },
                new stHdrOO4Ocol() { siColId = 11,lBegPos= 445, lEndPos= 453, lMaxLen= 8, lPrec= 10, szName= "DelAudit", siType= 2 },
                new stHdrOO4Ocol() { siColId = 12,lBegPos= 455, lEndPos= 463, lMaxLen= 8, lPrec= 10, szName= "AtTab", siType= 2 },
                new stHdrOO4Ocol() { siColId = 13,lBegPos= 465, lEndPos= 472, lMaxLen= 7, lPrec= 6, szName= "Consent", siType= 96 },
                new stHdrOO4Ocol() { siColId = 14,lBegPos= 474, lEndPos= 482, lMaxLen= 8, lPrec= 1, szName= "ExpiryDate", siType= 12 },
                new stHdrOO4Ocol() { siColId = 15,lBegPos= 484, lEndPos= 492, lMaxLen= 8, lPrec= 5, szName= "Status", siType= 2 },
                new stHdrOO4Ocol() { siColId = 16,lBegPos= 494, lEndPos= 502, lMaxLen= 8, lPrec= 10, szName= "OrigId", siType= 2 },
                new stHdrOO4Ocol() { siColId = 17,lBegPos= 504, lEndPos= 512, lMaxLen= 8, lPrec= 5, szName= "AuditNumber", siType= 2 },
                new stHdrOO4Ocol() { siColId = 18,lBegPos= 514, lEndPos= 522, lMaxLen= 8, lPrec= 10, szName= "DocTempl", siType= 2 },
                new stHdrOO4Ocol() { siColId = 19,lBegPos= 524, lEndPos= 532, lMaxLen= 8, lPrec= 10, szName= "AppUser", siType= 2 },
                new stHdrOO4Ocol() { siColId = 20,lBegPos= 534, lEndPos= 542, lMaxLen= 8, lPrec= 1, szName= "AppDate", siType= 12 },
                new stHdrOO4Ocol() { siColId = 21,lBegPos= 544, lEndPos= 552, lMaxLen= 8, lPrec= 1, szName= "ModifiedDate", siType= 12 },
                new stHdrOO4Ocol() { siColId = 22,lBegPos= 554, lEndPos= 562, lMaxLen= 8, lPrec= 5, szName= "OwnerType", siType= 2 },
                new stHdrOO4Ocol() { siColId = 23,lBegPos= 564, lEndPos= 572, lMaxLen= 8, lPrec= 10, szName= "OwnerId", siType= 2 },
                new stHdrOO4Ocol() { siColId = 24,lBegPos= 574, lEndPos= 582, lMaxLen= 8, lPrec= 1, szName= "AddDateTime", siType= 12 }
            };


            // Table indexes
            List<stHdrOO4Oindex> thisIndex = new List<stHdrOO4Oindex>();

            // This is a two-column key: { 16, 17 } is OrigId then AuditNumber. siFldsInKey is 2,
            // and lKeyLen 20 is ten per key column.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 1, lKeyLen = 20, siFldsInKey = 2, siUnique = 0, siPrimary = 0, szName = "PTLDETAILS_ORIGID", szTableName = "PTLDETAILS", siColIdxId = new short[] { 16, 17} });
            // { 22, 23 } pairs OwnerType with OwnerId, again with lKeyLen 20 for two key columns.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 2, lKeyLen = 20, siFldsInKey = 2, siUnique = 0, siPrimary = 0, szName = "PTLDETAILS_OWNER", szTableName = "PTLDETAILS", siColIdxId = new short[] { 22, 23 } });
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 3, lKeyLen = 10, siFldsInKey = 1, siUnique = 0, siPrimary = 0, szName = "PTLDETAILS_PATIENT", szTableName = "PTLDETAILS", siColIdxId = new short[] { 2 } });
            // This index is fourth in the list, so siPrimaryIdx below is 3 although its siIdxId is
            // 4. Adding an index ahead of it shifts both numbers.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 4, lKeyLen = 10, siFldsInKey = 1, siUnique = 1, siPrimary = 1, szName = "PTLDETAILS_PRIMARY", szTableName = "PTLDETAILS", siColIdxId = new short[] { 1 } });
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 5, lKeyLen = 10, siFldsInKey = 1, siUnique = 0, siPrimary = 0, szName = "PTLDETAILS_USER", szTableName = "PTLDETAILS", siColIdxId = new short[] { 5 } });

            // siNumCol 24 and siNumIdx 5 in the descriptor are literal values and equal the list
            // counts. They must be kept in step by hand.
            PTLDETAILS_idx = thisIndex;

            // Container object
            PTLDETAILS_tab = new stHdrOO4Otbl()
            {
                lRecSize=584,
                lBufSize = 690,
                pColumn = PTLDETAILS_col,
                pIndex = PTLDETAILS_idx,
                siNumCol = 24,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                szTableName = "PTLDETAILS"                
            };

        }

    }
}
