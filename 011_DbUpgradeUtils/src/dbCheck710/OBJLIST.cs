/*
 * Describes the OBJLIST table: the constructor fills seven column entries and two index entries,
 * then wraps both lists in one table entry that GetTableDefn returns. The table entry is built
 * last because it takes the lists as they stand at that moment.
 */
using System;
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each column starts two positions past the previous lEndPos. The width of Description is
    /// lPrec + 1 = 4001, so it runs from 30 to 4031. The last column, Audit, ends at 4060, so
    /// lRecSize is 4060 + 2 = 4062, and siNumCol 7 matches the column count.
    /// </summary>
    public class OBJLIST
    {
        // Column name
        public List<stHdrOO4Ocol> OBJLIST_col { get; set; }
        // Index name
        public List<stHdrOO4Oindex> OBJLIST_idx { get; set; }
        // Table Definition
        public stHdrOO4Otbl OBJLIST_tab { get; set; }

        /// <summary>
        /// siPrimaryIdx 1 matches the list position of OBJLIST_PRIMARY, the second entry, whose
        /// siIdxId is 2, so reordering the index list changes which entry that position names.
        /// OBJLIST_PATIENTKEY indexes column 2, Patient, with an lKeyLen of 10.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLIST_tab;
        }

        /// <summary>
        /// Constructor for all the DB Tables
        /// Collections of Records will be stored in the List collection
        /// </summary>
        public OBJLIST()
        {
            // Setup Column Array
            OBJLIST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ObjList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 3, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 },
                new stHdrOO4Ocol() {siColId = 5, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4033, lEndPos = 4040, lMaxLen = 7 },
                new stHdrOO4Ocol() {siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new stHdrOO4Ocol() {siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
            };


            // Define Index
            OBJLIST_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "OBJLIST", siIdxId = 1,   szName = "OBJLIST_PATIENTKEY",    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[] {2} },
                new stHdrOO4Oindex(){ szTableName = "OBJLIST", siIdxId = 2,  szName = "OBJLIST_PRIMARY",        siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[] {1} },
            };

            // Define Table and put above arrays together
            OBJLIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJLIST", siNumCol = 7, lRecSize = 4062, lBufSize = 4090, pColumn = OBJLIST_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = OBJLIST_idx
            }; //OBJLIST
        }//public OBJLIST()
    }    //class OBJLIST   
}
