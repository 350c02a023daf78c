/*
 * Describes the fixed layout of the PTIMPLNT table as data: seventeen column descriptors, two
 * index descriptors, and a table descriptor that holds both lists. The constructor builds the
 * column list, then the index list, then the descriptor, which keeps references to those same list
 * objects. Adding to or editing PTIMPLNT_col or PTIMPLNT_idx after construction is therefore
 * visible through PTIMPLNT_tab. GetTableDefn hands back that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Information about PTIMPLNT
/// that we need
/// </summary>
namespace DbUpgradeUtils.dbCheck202401
{
    public class PTIMPLNT
    {

        /// <summary>
        /// The setters are public. Assigning a new list here after construction does not update
        /// PTIMPLNT_tab.pColumn, which keeps pointing at the list the constructor built.
        /// </summary>
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }  

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }


        /// <summary>
        /// Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
        /// later. For example, Comment runs 30 to 1031 (30 + 1001) and RawBarCode starts at 1033.
        /// lRecSize 3396 is the last lEndPos, 3394, plus that same gap. Resizing or inserting a
        /// column means shifting every later position and the record size.
        /// </summary>
        public PTIMPLNT()
        {
            // Table columns
            PTIMPLNT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,lBegPos= 0, lEndPos= 8, lMaxLen= 8, lPrec= 10, szName= "PtImplnt", siType= 2 },
                new stHdrOO4Ocol() { siColId = 2,lBegPos= 10, lEndPos= 18, lMaxLen= 8, lPrec= 10, szName= "Patient", siType= 2 },
                new stHdrOO4Ocol() { siColId = 3,lBegPos= 20, lEndPos= 28, lMaxLen= 8, lPrec= 1, szName= "Date", siType= 12 },
                new stHdrOO4Ocol() { siColId = 4,lBegPos= 30, lEndPos= 1031, lMaxLen= 1001, lPrec= 1000, szName= "Comment", siType= 1 },
                new stHdrOO4Ocol() { siColId = 5,lBegPos= 1033, lEndPos= 2034, lMaxLen= 1001, lPrec= 1000, szName= "RawBarCode", siType= 1 },
                new stHdrOO4Ocol() { siColId = 6,lBegPos= 2036, lEndPos= 2292, lMaxLen= 256, lPrec= 255, szName= "DeviceId", siType= 1 },
                new stHdrOO4Ocol() { siColId = 7,lBegPos= 2294, lEndPos= 2550, lMaxLen= 256, lPrec= 255, szName= "SerialNumber", siType= 1 },
                new stHdrOO4Ocol() { siColId = 8,lBegPos= 2552, lEndPos= 2808, lMaxLen= 256, lPrec= 255, szName= "LotNumber", siType= 1 },
                new stHdrOO4Ocol() { siColId = 9,lBegPos= 2810, lEndPos= 3066, lMaxLen= 256, lPrec= 255, szName= "DistinctIdCode", siType= 1 },
                new stHdrOO4Ocol() { siColId = 10,lBegPos= 3068, lEndPos= 3076, lMaxLen= 8, lPrec= 1, szName= "ManufacturedDate", siType= 12 },
                new stHdrOO4Ocol() { siColId = 11,lBegPos= 3078, lEndPos= 3086, lMaxLen= 8, lPrec= 1, szName= "ExpiryDate", siType= 12 },
                new stHdrOO4Ocol() { siColId = 12,lBegPos= 3088, lEndPos= 3096, lMaxLen= 8, lPrec= 5, szName= "IsRemoved", siType= 2 },
                new stHdrOO4Ocol() { siColId = 13,lBegPos= 3098, lEndPos= 3106, lMaxLen= 8, lPrec= 5, szName= "Deleted", siType= 2 },
                new stHdrOO4Ocol() { siColId = 14,lBegPos= 3108, lEndPos= 3116, lMaxLen= 8, lPrec= 10, szName= "CreateAudit", siType= 2 },
                new stHdrOO4Ocol() { siColId = 15,lBegPos= 3118, lEndPos= 3126, lMaxLen= 8, lPrec= 10, szName= "Audit", siType= 2 },
                new stHdrOO4Ocol() { siColId = 16,lBegPos= 3128, lEndPos= 3384, lMaxLen= 256, lPrec= 255, szName= "Sites", siType= 1 },
                new stHdrOO4Ocol() { siColId = 17,lBegPos= 3386, lEndPos= 3394, lMaxLen= 8, lPrec= 1, szName= "RemovedDate", siType= 12 }
            };


            // Table indexes
            List<stHdrOO4Oindex> thisIndex = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions: { 2 } is the Patient column.
            // lKeyLen is ten per key column in every index these tables define.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 1, lKeyLen = 10, siFldsInKey = 1, siUnique = 0, siPrimary = 0, szName = "PTIMPLNT_PATIENTKEY", szTableName = "PTIMPLNT", siColIdxId = new short[] { 2 } });
            // siPrimaryIdx below is 1, this index's zero-based position in the list (siIdxId minus
            // one). Reordering the Add calls would require changing it.
            thisIndex.Add(new stHdrOO4Oindex() { siIdxId = 2, lKeyLen = 10, siFldsInKey = 1, siUnique = 1, siPrimary = 1, szName = "PTIMPLNT_PRIMARY", szTableName = "PTIMPLNT", siColIdxId = new short[] { 1 } });

            PTIMPLNT_idx = thisIndex;

            // Container object
            PTIMPLNT_tab = new stHdrOO4Otbl()
            {
                lRecSize=3396,
                lBufSize = 3458,
                pColumn = PTIMPLNT_col,
                pIndex = PTIMPLNT_idx,
                siNumCol = 17,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                szTableName = "PTIMPLNT"                
            };

        }

    }
}
