/*
 * Describes the PTSTAGE record layout as six columns, two index entries and a table header that
 * holds both lists along with record and buffer sizes. The constructor fills the column list, then
 * the index list, then the header. The header reads the two list properties, so building it
 * earlier would give it null. GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSTAGE
    {
        public List<stHdrOO4Ocol> PTSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
        public stHdrOO4Otbl PTSTAGE_tab { get; set; }
        /// <summary>
        /// Returns PTSTAGE_tab as it currently stands. It is the constructor's header unless a
        /// caller has set another one through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSTAGE_tab;
        }
        public PTSTAGE()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen, with a two-byte gap before the next
            // column. StageCode is only 2 bytes wide (30 to 32), so StageStart begins at 34 and
            // Audit at 44, and lRecSize comes to 54 = 52 + 2.
            PTSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                  siColId = 1,
                  szName = "PtStage",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 2,
                  szName = "Appointment",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 10,
                  lEndPos = 18,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 3,
                  szName = "StageSet",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 20,
                  lEndPos = 28,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 4,
                  szName = "StageCode",
                  siType = 96,
                  lPrec = 1,
                  lBegPos = 30,
                  lEndPos = 32,
                  lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                  siColId = 5,
                  szName = "StageStart",
                  siType = 12,
                  lPrec = 1,
                  lBegPos = 34,
                  lEndPos = 42,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 6,
                  szName = "Audit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 44,
                  lEndPos = 52,
                  lMaxLen = 8
                },
             };
            // APPTKEY comes first as a non-unique key on column 2, Appointment, and PRIMARY comes
            // second on column 1. The header's siPrimaryIdx 1 relies on this order.
            PTSTAGE_idx = new List<stHdrOO4Oindex>
             {
               new stHdrOO4Oindex
               {
                 szTableName = "PTSTAGE",
                 siIdxId = 1,
                 szName = "PTSTAGE_APPTKEY",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 2 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSTAGE",
                 siIdxId = 2,
                 szName = "PTSTAGE_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 1 }
               },
             };
            // siPrimaryIdx 1 is the zero-based list position of PTSTAGE_PRIMARY, whose siIdxId is
            // 2. siNumCol 6 and siNumIdx 2 are literals, so adding a column or index also means
            // editing them. lRecSize 54 follows from the last lEndPos.
            PTSTAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGE",
                siNumCol = 6,        //Number of columns in the record.
                lRecSize = 54,        //Size of the record w/o system fields.
                lBufSize = 74,       //Record Buffer size.
                pColumn = PTSTAGE_col,
                siNumIdx = 2,         //Number of indexes on the table.
                siPrimaryIdx = 1,     //Primary index id, if any.
                pIndex = PTSTAGE_idx
            };
            
        }
        
    }
    

}
