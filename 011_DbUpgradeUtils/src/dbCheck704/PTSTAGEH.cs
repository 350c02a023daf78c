/*
 * Describes the PTSTAGEH record layout as seven columns, three index entries and a table header
 * built from those lists. It mirrors PTSTAGE with an added PtStage reference column. The
 * constructor builds the columns, then the indexes, then the header, since the header reads the
 * list properties and would otherwise get null. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab { get; set; }
        /// <summary>
        /// Returns PTSTAGEH_tab as set. It is the constructor's header until a caller replaces it
        /// through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSTAGEH_tab;
        }
        public PTSTAGEH()
        {
            // The columns match PTSTAGE's with PtStage inserted as column 2, so every later field
            // moves ten bytes. Appointment runs 20 to 28, StageCode 40 to 42, StageStart starts at
            // 44 and Audit runs 54 to 62. The two-byte gap after each lEndPos still holds,
            // including after the 2-byte StageCode.
            PTSTAGEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                  // Column ids run 1 to 7 in list order, one higher than PTSTAGE's for each field
                  // after the first. So the appointment key uses id 3 here but id 2 there.
                  siColId = 1,
                  szName = "PtStageH",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 0,
                  lEndPos = 8,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 2,
                  szName = "PtStage",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 10,
                  lEndPos = 18,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 3,
                  szName = "Appointment",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 20,
                  lEndPos = 28,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 4,
                  szName = "StageSet",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 30,
                  lEndPos = 38,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 5,
                  szName = "StageCode",
                  siType = 96,
                  lPrec = 1,
                  lBegPos = 40,
                  lEndPos = 42,
                  lMaxLen = 2
                },
                new stHdrOO4Ocol
                {
                  siColId = 6,
                  szName = "StageStart",
                  siType = 12,
                  lPrec = 1,
                  lBegPos = 44,
                  lEndPos = 52,
                  lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                  siColId = 7,
                  szName = "Audit",
                  siType = 2,
                  lPrec = 10,
                  lBegPos = 54,
                  lEndPos = 62,
                  lMaxLen = 8
                },
             };
            // There are three single-column keys: APPTKEY on column 3 (Appointment), PRIMARY on
            // column 1 (PtStageH) and PTSTAGEKEY on column 2 (PtStage). Only PRIMARY is unique, so
            // many rows may share a PtStage or Appointment value. Each key has lKeyLen 10, which
            // matches the lPrec of its column.
            PTSTAGEH_idx = new List<stHdrOO4Oindex>
             {
               new stHdrOO4Oindex
               {
                 // The table name is repeated on each index entry and is kept apart from the
                 // header's copy, so a rename touches all four places.
                 szTableName = "PTSTAGEH",
                 siIdxId = 1,
                 szName = "PTSTAGEH_APPTKEY",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 3 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSTAGEH",
                 siIdxId = 2,
                 szName = "PTSTAGEH_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 1 }
               },
               new stHdrOO4Oindex
               {
                 szTableName = "PTSTAGEH",
                 siIdxId = 3,
                 szName = "PTSTAGEH_PTSTAGEKEY",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[1] { 2 }
               },
             };
            // siPrimaryIdx 1 is the zero-based list position of PTSTAGEH_PRIMARY, whose siIdxId is
            // 2. Reordering the index list changes which entry it names. lRecSize 64 is Audit's
            // lEndPos 62 plus 2. siNumCol 7 and siNumIdx 3 are literals, not counts taken from the
            // lists.
            PTSTAGEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGEH",
                siNumCol = 7,        //Number of columns in the record.
                lRecSize = 64,        //Size of the record w/o system fields.
                lBufSize = 90,       //Record Buffer size.
                pColumn = PTSTAGEH_col,
                siNumIdx = 3,         //Number of indexes on the table.
                siPrimaryIdx = 1,     //Primary index id, if any.
                pIndex = PTSTAGEH_idx
            };
            
        }
        
    }
    

}
