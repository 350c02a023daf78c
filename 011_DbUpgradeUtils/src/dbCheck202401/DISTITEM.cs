/*
 * Describes the DISTITEM table: six columns keyed by Provider, Template and Item together, with
 * Provider and Template at the same positions and widths as in DISTEMPL. The constructor builds
 * the columns, then the index, then the header that refers to both; GetTableDefn returns that
 * header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DISTITEM
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DISTITEM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DISTITEM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DISTITEM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISTITEM_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DISTITEM()
        {
            DISTITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                DISTITEM_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 });
                DISTITEM_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7 });
                // Item is the first siType 2 column and gets 8 bytes, from 22 to 30, after
                // Template's end at 20 plus 2.
                DISTITEM_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Item", siType = 2, lPrec = 10, lBegPos = 22, lEndPos = 30, lMaxLen = 8 });
                DISTITEM_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 });
                DISTITEM_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 42, lEndPos = 49, lMaxLen = 7 });
                DISTITEM_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 51, lEndPos = 58, lMaxLen = 7 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // A three-part unique primary key over siColId 1, 2 and 3. lKeyLen 32 is 10 more
                // than the 22 of DISTEMPL's Provider and Template key. That is the same 10 a
                // single siType 2 key gets elsewhere in these definitions.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISTITEM", siIdxId = 1, szName = "DISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 32, siColIdxId = new short [] {1, 2, 3} });
                DISTITEM_idx = rhs;
            }
            
            // lRecSize 60 is Sundry's end at 58 plus 2; siNumCol 6 equals the six columns added
            // above.
            DISTITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DISTITEM", siNumCol = 6, lRecSize = 60, lBufSize = 82, pColumn = DISTITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISTITEM_idx };
        }


       }
}
