/*
 * Builds, in the constructor, an in-memory definition of the REFERRAL table. It has a list of 36
 * column descriptors, a list holding one primary index, and a table descriptor that ties both
 * lists together with record-level sizes. Both lists are filled first, because the table
 * descriptor stores references to them in pColumn and pIndex. GetTableDefn only hands out that
 * descriptor; nothing is computed after construction.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class REFERRAL
    {
        /// <summary>
        /// Column descriptors in siColId order from 1 to 36. REFERRAL_tab.pColumn refers to this
        /// same list object, so assigning a new list here later leaves the table descriptor
        /// pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }

        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }

        public stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor itself rather than a new one, so every call yields the
        /// same instance and changes a caller makes are seen by later callers.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REFERRAL_tab;
        }

        public REFERRAL()
        {
            // Each column begins two positions after the previous column's lEndPos; for example,
            // Referral ends at 8 and Type begins at 10. siType 2 columns span 8 positions with
            // lMaxLen 8. siType 96 and 1 columns have lMaxLen equal to lPrec plus 1; for example,
            // Name has lPrec 30 and lMaxLen 31, and runs from 20 to 51. Widening one column means
            // shifting every later lBegPos and lEndPos and the record size.
            this.REFERRAL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1, szName="Referral", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol{siColId=3, szName="Name", siType=96, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31},
                new stHdrOO4Ocol{siColId=4, szName="Address1", siType=96, lPrec=30, lBegPos=53, lEndPos=84, lMaxLen=31},
                new stHdrOO4Ocol{siColId=5, szName="Address2", siType=96, lPrec=30, lBegPos=86, lEndPos=117, lMaxLen=31},
                new stHdrOO4Ocol{siColId=6, szName="City", siType=96, lPrec=24, lBegPos=119, lEndPos=144, lMaxLen=25},
                new stHdrOO4Ocol{siColId=7, szName="Province", siType=96, lPrec=6, lBegPos=146, lEndPos=153, lMaxLen=7},
                new stHdrOO4Ocol{siColId=8, szName="Postal", siType=96, lPrec=15, lBegPos=155, lEndPos=171, lMaxLen=16},
                new stHdrOO4Ocol{siColId=9, szName="Area", siType=96, lPrec=4, lBegPos=173, lEndPos=178, lMaxLen=5},
                new stHdrOO4Ocol{siColId=10, szName="Phone", siType=96, lPrec=8, lBegPos=180, lEndPos=189, lMaxLen=9},
                new stHdrOO4Ocol{siColId=11, szName="Ext", siType=1, lPrec=6, lBegPos=191, lEndPos=198, lMaxLen=7},
                new stHdrOO4Ocol{siColId=12, szName="Comment", siType=1, lPrec=4000, lBegPos=200, lEndPos=4201, lMaxLen=4001},
                new stHdrOO4Ocol{siColId=13, szName="Clinical1", siType=96, lPrec=6, lBegPos=4203, lEndPos=4210, lMaxLen=7},
                new stHdrOO4Ocol{siColId=14, szName="Clinical2", siType=96, lPrec=6, lBegPos=4212, lEndPos=4219, lMaxLen=7},
                new stHdrOO4Ocol{siColId=15, szName="Clinical3", siType=96, lPrec=6, lBegPos=4221, lEndPos=4228, lMaxLen=7},
                new stHdrOO4Ocol{siColId=16, szName="Clinical4", siType=96, lPrec=6, lBegPos=4230, lEndPos=4237, lMaxLen=7},
                new stHdrOO4Ocol{siColId=17, szName="Clinical5", siType=96, lPrec=6, lBegPos=4239, lEndPos=4246, lMaxLen=7},
                new stHdrOO4Ocol{siColId=18, szName="Office1", siType=96, lPrec=6, lBegPos=4248, lEndPos=4255, lMaxLen=7},
                new stHdrOO4Ocol{siColId=19, szName="Office2", siType=96, lPrec=6, lBegPos=4257, lEndPos=4264, lMaxLen=7},
                new stHdrOO4Ocol{siColId=20, szName="Office3", siType=96, lPrec=6, lBegPos=4266, lEndPos=4273, lMaxLen=7},
                new stHdrOO4Ocol{siColId=21, szName="Office4", siType=96, lPrec=6, lBegPos=4275, lEndPos=4282, lMaxLen=7},
                new stHdrOO4Ocol{siColId=22, szName="Office5", siType=96, lPrec=6, lBegPos=4284, lEndPos=4291, lMaxLen=7},
                new stHdrOO4Ocol{siColId=23, szName="First", siType=96, lPrec=15, lBegPos=4293, lEndPos=4309, lMaxLen=16},
                new stHdrOO4Ocol{siColId=24, szName="Title", siType=96, lPrec=15, lBegPos=4311, lEndPos=4327, lMaxLen=16},
                new stHdrOO4Ocol{siColId=25, szName="Middle", siType=96, lPrec=15, lBegPos=4329, lEndPos=4345, lMaxLen=16},
                new stHdrOO4Ocol{siColId=26, szName="AddressOther", siType=96, lPrec=15, lBegPos=4347, lEndPos=4363, lMaxLen=16},
                new stHdrOO4Ocol{siColId=27, szName="IDNumber", siType=96, lPrec=10, lBegPos=4365, lEndPos=4376, lMaxLen=11},
                new stHdrOO4Ocol{siColId=28, szName="Deleted", siType=2, lPrec=5, lBegPos=4378, lEndPos=4386, lMaxLen=8},
                new stHdrOO4Ocol{siColId=29, szName="Audit", siType=2, lPrec=10, lBegPos=4388, lEndPos=4396, lMaxLen=8},
                new stHdrOO4Ocol{siColId=30, szName="FromTo", siType=2, lPrec=5, lBegPos=4398, lEndPos=4406, lMaxLen=8},
                new stHdrOO4Ocol{siColId=31, szName="ClaimSpecCode", siType=96, lPrec=10, lBegPos=4408, lEndPos=4419, lMaxLen=11},
                new stHdrOO4Ocol{siColId=32, szName="FaxArea", siType=96, lPrec=4, lBegPos=4421, lEndPos=4426, lMaxLen=5},
                new stHdrOO4Ocol{siColId=33, szName="FaxPhone", siType=96, lPrec=8, lBegPos=4428, lEndPos=4437, lMaxLen=9},
                new stHdrOO4Ocol{siColId=34, szName="Email", siType=1, lPrec=100, lBegPos=4439, lEndPos=4540, lMaxLen=101},
                new stHdrOO4Ocol{siColId=35, szName="NPI", siType=1, lPrec=10, lBegPos=4542, lEndPos=4553, lMaxLen=11},
                new stHdrOO4Ocol{siColId=36, szName="IsTIN", siType=2, lPrec=5, lBegPos=4555, lEndPos=4563, lMaxLen=8}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex = new stHdrOO4Oindex();
            stHdrOO4Oindex.szTableName = "REFERRAL";
            stHdrOO4Oindex.siIdxId = 1;
            stHdrOO4Oindex.szName = "REFERRAL_PRIMARY";
            // One flag value marks the index as both primary and unique; it is cast to short to
            // fit those fields.
            int primaryFlag = 1;
            stHdrOO4Oindex.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex.siUnique = (short) primaryFlag;
            stHdrOO4Oindex.siFldsInKey = 1;
            // The key length is the key column's lMaxLen of 8 plus the two-position gap between
            // columns, giving 10.
            stHdrOO4Oindex.lKeyLen = 10L;
            // Refers to columns by siColId, so 1 selects the Referral column rather than a
            // zero-based list position.
            stHdrOO4Oindex.siColIdxId = new short[1] { 1 };
            list.Add(stHdrOO4Oindex);
            this.REFERRAL_idx = list;
            // siNumCol repeats the 36 entries of REFERRAL_col and siNumIdx the single index, so
            // both must change with the lists. lRecSize is the last column's lEndPos plus 2: IsTIN
            // ends at 4563, giving 4565. siPrimaryIdx is 0, and the primary index is the first
            // entry of pIndex, while its siIdxId is 1.
            this.REFERRAL_tab = new stHdrOO4Otbl() { szTableName = "REFERRAL", siNumCol = 36, lRecSize = 4565L, lBufSize = 4658L, pColumn = this.REFERRAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.REFERRAL_idx };
        }
    }
}
