/*
 * Builds a fixed in-memory description of the PTSDOSEH record: seven column entries with byte
 * offsets, one primary index and a table header that ties them together with record and buffer
 * sizes. The constructor fills the column list, then the index list, then the header. That order
 * matters because the header takes both lists from their properties, and it would receive null if
 * it were built first. GetTableDefn hands the finished header to callers.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSDOSEH
    {
        public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public stHdrOO4Otbl PTSDOSEH_tab { get; set; }
        /// <summary>
        /// Returns PTSDOSEH_tab as it stands. That property has a public setter, so this is the
        /// constructor's header only until a caller replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSEH_tab;
        }
        public PTSDOSEH()
        {
            // Each column is placed at lBegPos with lEndPos = lBegPos + lMaxLen, and the next
            // column starts two bytes after lEndPos. For example, PtSDose runs 10 to 18 and
            // PtSDrug starts at 20. Inserting or resizing a column shifts every later offset and
            // the header's lRecSize.
            PTSDOSEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                  siColId = 1,
                  szName = "PtSDoseH",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 2,
                  szName = "PtSDose",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 10,
                  lEndPos = 18,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 3,
                  szName = "PtSDrug",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 20,
                  lEndPos = 28,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 4,
                  szName = "EntryTime",
                  siType = 12,
                  lPrec = 1,
                  lBegPos = 30,
                  lEndPos = 38,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 5,
                  szName = "Amount",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 40,
                  lEndPos = 48,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 6,
                  szName = "Deleted",
                  siType = 2,
                  lPrec = 5,
                  lBegPos = 50,
                  lEndPos = 58,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 7,
                  szName = "Audit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 60,
                  lEndPos = 68,
                  lMaxLen = 8
                },
             };
            // siColIdxId holds siColId values, not list positions, so { 1 } keys on PtSDoseH.
            // lKeyLen 10 matches that column's lPrec.
            PTSDOSEH_idx = new List<stHdrOO4Oindex>
             {
               new stHdrOO4Oindex
               {
                 szTableName = "PTSDOSEH",
                 siIdxId = 1,
                 szName = "PTSDOSEH_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 1 }
               },
             };
            // siNumCol and siNumIdx are literals, not list counts, so adding a column or index
            // means updating them by hand. lRecSize 70 is the last column's lEndPos 68 plus the
            // two-byte gap. siPrimaryIdx 0 is the zero-based list position of PTSDOSEH_PRIMARY,
            // whose siIdxId is 1.
            PTSDOSEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSEH",
                siNumCol = 7,        //Number of columns in the record.
                lRecSize = 70,        //Size of the record w/o system fields.
                lBufSize = 106,       //Record Buffer size.
                pColumn = PTSDOSEH_col,
                siNumIdx = 1,         //Number of indexes on the table.
                siPrimaryIdx = 0,     //Primary index id, if any.
                pIndex = PTSDOSEH_idx
            };
            
        }
        
    }
    

}
