/*
 * Holds the expected layout of the DISPREQ table: eleven column descriptors, three index
 * descriptors and a table header that points at both, all fixed at construction and returned
 * through GetTableDefn. Unlike the other definitions here, the primary index is not first in its
 * list. So siPrimaryIdx has to be read against list order rather than taken as zero.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DISPREQ
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DISPREQ_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DISPREQ_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DISPREQ_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPREQ_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DISPREQ()
        {
            DISPREQ_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                // Offsets follow one rule throughout: start at the previous lEndPos plus 2, and
                // end at the start plus lMaxLen. Order, at 23 to 31, and Date, at 70 to 78, show
                // the 8-byte slots used for siType 2 and siType 12 columns.
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "DispReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Date", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Time", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 });
                // DateOut is column 10, the siColId that the DISPREQ_DATEOUT index below refers
                // to.
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 });
                DISPREQ_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // A non-primary, non-unique index on DateOut alone, so many rows may share one
                // DateOut value. Because it is added before the primary index, the primary lands
                // at list position 1.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPREQ", siIdxId = 1, szName = "DISPREQ_DATEOUT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {10} });
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPREQ", siIdxId = 2, szName = "DISPREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} });
                // lKeyLen 13 for the Provider key is wider than that column's lMaxLen of 11, so
                // key lengths are not copied from column widths.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPREQ", siIdxId = 3, szName = "DISPREQ_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short [] {2} });
                DISPREQ_idx = rhs;
            }
            
            // siPrimaryIdx 1 is zero-based into DISPREQ_idx: entry 0 is DISPREQ_DATEOUT and entry
            // 1 is DISPREQ_PRIMARY, whose own siIdxId is 2. If the Add calls above are reordered
            // and this value is left alone, it points at a different index. lRecSize 110 is
            // TimeOut's end of 108 plus 2.
            DISPREQ_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DISPREQ", siNumCol = 11, lRecSize = 110, lBufSize = 154, pColumn = DISPREQ_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = DISPREQ_idx };
       }
    }
}
