/*
 * Describes the DISPTRX table layout: ten columns, a primary index on DispTrx and a secondary
 * index on Provider, built once in the constructor and returned by GetTableDefn. The column
 * positions are hand-entered offsets. Inserting or widening a column therefore means shifting
 * every later lBegPos and lEndPos, and the record size.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DISPTRX
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DISPTRX_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DISPTRX_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DISPTRX_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPTRX_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DISPTRX()
        {
            DISPTRX_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "DispTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 });
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 23, lEndPos = 31, lMaxLen = 8 });
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 });
                // Description takes 31 bytes, from 42 to 73, which is lPrec 30 plus 1, as with the
                // other siType 96 columns.
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 });
                // Total is siType 2 with lPrec 0, yet it still gets the same 8-byte slot as the
                // other siType 2 columns, so width does not follow lPrec for this type.
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Total", siType = 2, lPrec = 0, lBegPos = 75, lEndPos = 83, lMaxLen = 8 });
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 85, lEndPos = 93, lMaxLen = 8 });
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 });
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 });
                // DispLost is the last column; its end at 123 plus the 2-byte gap gives the
                // lRecSize of 125 set below.
                DISPTRX_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "DispLost", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPTRX", siIdxId = 1, szName = "DISPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} });
                // The Provider index is non-unique, so many rows can share one Provider; its
                // lKeyLen of 13 matches DISPREQ_PROVIDER.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPTRX", siIdxId = 2, szName = "DISPTRX_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short [] {2} });
                DISPTRX_idx = rhs;
            }
            
            // siNumCol 10 and siNumIdx 2 are literals that equal the ten columns and two indexes
            // added above. The primary index is the first list entry, so siPrimaryIdx is 0.
            DISPTRX_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DISPTRX", siNumCol = 10, lRecSize = 125, lBufSize = 170, pColumn = DISPTRX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = DISPTRX_idx };
       }
    }
}
