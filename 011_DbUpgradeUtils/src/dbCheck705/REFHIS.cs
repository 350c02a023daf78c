/*
 * Builds, in the constructor, the in-memory definition of the REFHIS table: 37 column descriptors,
 * two index descriptors, and a table descriptor that references both lists. Its columns repeat
 * REFERRAL's layout with an extra Id column in front, which shifts every later position by 10; for
 * example, Name runs from 30 to 61 here instead of 20 to 51. The lists are filled before the table
 * descriptor is created so that pColumn and pIndex receive them. GetTableDefn then returns that
 * descriptor.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class REFHIS
    {
        /// <summary>
        /// Ordered by siColId from 1 to 37 and shared by reference with REFHIS_tab.pColumn.
        /// Replacing the list through this setter would not update the table descriptor.
        /// </summary>
        public List<stHdrOO4Ocol> REFHIS_col { get; set; }

        public List<stHdrOO4Oindex> REFHIS_idx { get; set; }

        public stHdrOO4Otbl REFHIS_tab { get; set; }

        /// <summary>
        /// Returns the same stored instance on every call, so changes made by one caller are
        /// visible to later callers.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REFHIS_tab;
        }

        public REFHIS()
        {
            // Follows the same spacing as REFERRAL: each lBegPos is the previous lEndPos plus 2,
            // and siType 2 columns occupy 8 positions. siType 96 or 1 columns have lMaxLen equal
            // to lPrec plus 1; for example, Comment with lPrec 4000 runs from 210 to 4211.
            this.REFHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Referral", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol{siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol{siColId=4, szName="Name", siType=96, lPrec=30, lBegPos=30, lEndPos=61, lMaxLen=31},
                new stHdrOO4Ocol{siColId=5, szName="Address1", siType=96, lPrec=30, lBegPos=63, lEndPos=94, lMaxLen=31},
                new stHdrOO4Ocol{siColId=6, szName="Address2", siType=96, lPrec=30, lBegPos=96, lEndPos=127, lMaxLen=31},
                new stHdrOO4Ocol{siColId=7, szName="City", siType=96, lPrec=24, lBegPos=129, lEndPos=154, lMaxLen=25},
                new stHdrOO4Ocol{siColId=8, szName="Province", siType=96, lPrec=6, lBegPos=156, lEndPos=163, lMaxLen=7},
                new stHdrOO4Ocol{siColId=9, szName="Postal", siType=96, lPrec=15, lBegPos=165, lEndPos=181, lMaxLen=16},
                new stHdrOO4Ocol{siColId=10, szName="Area", siType=96, lPrec=4, lBegPos=183, lEndPos=188, lMaxLen=5},
                new stHdrOO4Ocol{siColId=11, szName="Phone", siType=96, lPrec=8, lBegPos=190, lEndPos=199, lMaxLen=9},
                new stHdrOO4Ocol{siColId=12, szName="Ext", siType=1, lPrec=6, lBegPos=201, lEndPos=208, lMaxLen=7},
                new stHdrOO4Ocol{siColId=13, szName="Comment", siType=1, lPrec=4000, lBegPos=210, lEndPos=4211, lMaxLen=4001},
                new stHdrOO4Ocol{siColId=14, szName="Clinical1", siType=96, lPrec=6, lBegPos=4213, lEndPos=4220, lMaxLen=7},
                new stHdrOO4Ocol{siColId=15, szName="Clinical2", siType=96, lPrec=6, lBegPos=4222, lEndPos=4229, lMaxLen=7},
                new stHdrOO4Ocol{siColId=16, szName="Clinical3", siType=96, lPrec=6, lBegPos=4231, lEndPos=4238, lMaxLen=7},
                new stHdrOO4Ocol{siColId=17, szName="Clinical4", siType=96, lPrec=6, lBegPos=4240, lEndPos=4247, lMaxLen=7},
                new stHdrOO4Ocol{siColId=18, szName="Clinical5", siType=96, lPrec=6, lBegPos=4249, lEndPos=4256, lMaxLen=7},
                new stHdrOO4Ocol{siColId=19, szName="Office1", siType=96, lPrec=6, lBegPos=4258, lEndPos=4265, lMaxLen=7},
                new stHdrOO4Ocol{siColId=20, szName="Office2", siType=96, lPrec=6, lBegPos=4267, lEndPos=4274, lMaxLen=7},
                new stHdrOO4Ocol{siColId=21, szName="Office3", siType=96, lPrec=6, lBegPos=4276, lEndPos=4283, lMaxLen=7},
                new stHdrOO4Ocol{siColId=22, szName="Office4", siType=96, lPrec=6, lBegPos=4285, lEndPos=4292, lMaxLen=7},
                new stHdrOO4Ocol{siColId=23, szName="Office5", siType=96, lPrec=6, lBegPos=4294, lEndPos=4301, lMaxLen=7},
                new stHdrOO4Ocol{siColId=24, szName="First", siType=96, lPrec=15, lBegPos=4303, lEndPos=4319, lMaxLen=16},
                new stHdrOO4Ocol{siColId=25, szName="Title", siType=96, lPrec=15, lBegPos=4321, lEndPos=4337, lMaxLen=16},
                new stHdrOO4Ocol{siColId=26, szName="Middle", siType=96, lPrec=15, lBegPos=4339, lEndPos=4355, lMaxLen=16},
                new stHdrOO4Ocol{siColId=27, szName="AddressOther", siType=96, lPrec=15, lBegPos=4357, lEndPos=4373, lMaxLen=16},
                new stHdrOO4Ocol{siColId=28, szName="IDNumber", siType=96, lPrec=10, lBegPos=4375, lEndPos=4386, lMaxLen=11},
                new stHdrOO4Ocol{siColId=29, szName="Deleted", siType=2, lPrec=5, lBegPos=4388, lEndPos=4396, lMaxLen=8},
                new stHdrOO4Ocol{siColId=30, szName="Audit", siType=2, lPrec=10, lBegPos=4398, lEndPos=4406, lMaxLen=8},
                new stHdrOO4Ocol{siColId=31, szName="FromTo", siType=2, lPrec=5, lBegPos=4408, lEndPos=4416, lMaxLen=8},
                new stHdrOO4Ocol{siColId=32, szName="ClaimSpecCode", siType=96, lPrec=10, lBegPos=4418, lEndPos=4429, lMaxLen=11},
                new stHdrOO4Ocol{siColId=33, szName="FaxArea", siType=96, lPrec=4, lBegPos=4431, lEndPos=4436, lMaxLen=5},
                new stHdrOO4Ocol{siColId=34, szName="FaxPhone", siType=96, lPrec=8, lBegPos=4438, lEndPos=4447, lMaxLen=9},
                new stHdrOO4Ocol{siColId=35, szName="Email", siType=1, lPrec=100, lBegPos=4449, lEndPos=4550, lMaxLen=101},
                new stHdrOO4Ocol{siColId=36, szName="NPI", siType=1, lPrec=10, lBegPos=4552, lEndPos=4563, lMaxLen=11},
                new stHdrOO4Ocol{siColId=37, szName="IsTIN", siType=2, lPrec=5, lBegPos=4565, lEndPos=4573, lMaxLen=8}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex1 = new stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "REFHIS";
            stHdrOO4Oindex1.siIdxId = 1;
            stHdrOO4Oindex1.szName = "REFHIS_PRIMARY";
            // One value sets both siPrimary and siUnique, so the first index is both primary and
            // unique.
            int primaryFlag = 1;
            stHdrOO4Oindex1.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex1.siUnique = (short) primaryFlag;
            stHdrOO4Oindex1.siFldsInKey = 1;
            stHdrOO4Oindex1.lKeyLen = 10L;
            stHdrOO4Oindex1.siColIdxId = new short[1] { 1 };
            list.Add(stHdrOO4Oindex1);
            // The second index is neither primary nor unique, so several rows may share one
            // Referral value. It is added after the primary index, which keeps the primary at list
            // position 0.
            stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
            stHdrOO4Oindex2.szTableName = "REFHIS";
            stHdrOO4Oindex2.siIdxId = 2;
            stHdrOO4Oindex2.szName = "REFHIS_REFERRAL";
            stHdrOO4Oindex2.siPrimary = 0;
            stHdrOO4Oindex2.siUnique = 0;
            stHdrOO4Oindex2.siFldsInKey = 1;
            stHdrOO4Oindex2.lKeyLen = 10L;
            // Selects siColId 2, the Referral column. Its key length of 10 is that column's
            // lMaxLen of 8 plus the gap of 2, the same as for the Id key.
            stHdrOO4Oindex2.siColIdxId = new short[1] { 2 };
            list.Add(stHdrOO4Oindex2);
            this.REFHIS_idx = list;
            // siNumCol and siNumIdx repeat the sizes of the two lists, 37 and 2, and must change
            // with them. lRecSize is the last lEndPos plus 2: IsTIN ends at 4573, giving 4575.
            // siPrimaryIdx 0 matches the primary index being first in pIndex.
            this.REFHIS_tab = new stHdrOO4Otbl() { szTableName = "REFHIS", siNumCol = 37, lRecSize = 4575L, lBufSize = 4674L, pColumn = this.REFHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.REFHIS_idx };
        }
    }
}
