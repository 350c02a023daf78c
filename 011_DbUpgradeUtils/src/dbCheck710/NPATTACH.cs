/*
 * Builds, in its constructor, the in-memory description of the NPATTACH table: nine columns, two
 * indexes and a table entry that receives both lists as pColumn and pIndex. The lists are built
 * before the table entry because the entry takes them by assignment at that point, and
 * GetTableDefn then hands back the finished entry.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Column positions step the same way throughout: each lBegPos is the previous lEndPos plus 2,
    /// and lEndPos is lBegPos plus lMaxLen, so Description spans 30 to 30 + 81 = 111 and CONTENT
    /// starts at 113. The record ends at the 633 of DeleteAudit, and 633 + 2 gives lRecSize 635.
    /// siNumCol 9 and siNumIdx 2 match the list lengths.
    /// </summary>
    public class NPATTACH
    {
        // Column name
        public List<stHdrOO4Ocol> NPATTACH_col { get; set; }
        // Index name
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }
        // Table Definition
        public stHdrOO4Otbl NPATTACH_tab { get; set; }

        /// <summary>
        /// siPrimaryIdx 0 lines up with NPATTACH_PRIMARY, the first entry in pIndex, which is keyed
        /// on column 1 alone. NPATTACH_Type_Id takes columns 2 and 3, Type and Id, for an lKeyLen
        /// of 20, which is 10 per key column.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NPATTACH_tab;
        }

        /// <summary>
        /// Constructor for all the DB Tables
        /// Collections of Records will be stored in the List collection
        /// </summary>
        public NPATTACH()
        {
            // Setup Column Array
            NPATTACH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "NPAttach", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 4, szName = "Description", siType = 1, lPrec = 80, lBegPos = 30, lEndPos = 111, lMaxLen = 81 },
                new stHdrOO4Ocol() {siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 113, lEndPos = 597, lMaxLen = 484 },
                new stHdrOO4Ocol() {siColId = 6, szName = "FileExt", siType = 96, lPrec = 3, lBegPos = 599, lEndPos = 603, lMaxLen = 4 },
                new stHdrOO4Ocol() {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 9, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8 },
            };


            // Define Index
            NPATTACH_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "NPATTACH", siIdxId = 1,  szName = "NPATTACH_PRIMARY",         siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[] {1} },
                new stHdrOO4Oindex(){ szTableName = "NPATTACH", siIdxId = 2,  szName = "NPATTACH_Type_Id",         siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId=new short[] {2,3} },
            };

            // Define Table and put above arrays together
            NPATTACH_tab = new stHdrOO4Otbl()
            {
                szTableName = "NPATTACH", siNumCol = 9, lRecSize = 635, lBufSize = 666, pColumn = NPATTACH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = NPATTACH_idx
            }; //NPATTACH
        }//public NPATTACH()
    }    //class NPATTACH   
}
