using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of the REFERRAL table in this schema version. The column list, the index
    /// list and the table header are built once in the constructor and describe the same table, so
    /// all three must change together.
    /// </summary>
    public class REFERRAL
    {
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }

        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }

        public stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor; its pColumn and pIndex refer to the same
        /// lists exposed by the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REFERRAL_tab;
        }

        public REFERRAL()
        {
            // Columns are listed in siColId order, 1 to 36, and each begins two bytes after the
            // previous one ends. For example, Referral covers 0 to 8, so Type begins at 10. Type 2
            // columns always span 8 bytes whatever their lPrec. Type 1 and 96 columns take lPrec +
            // 1 bytes, so Name, with lPrec 30, has lMaxLen 31 and covers 20 to 51. Changing one
            // size shifts every later lBegPos and lEndPos, and the record size with them.
            this.REFERRAL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=((short) 1), szName="Referral", siType=((short) 2), lPrec=((long) 10), lBegPos=((long) 0), lEndPos=((long) 8), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 2), szName="Type", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 10), lEndPos=((long) 18), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 3), szName="Name", siType=((short) 96), lPrec=((long) 30), lBegPos=((long) 20), lEndPos=((long) 51), lMaxLen=((long) 31)},
                new stHdrOO4Ocol{siColId=((short) 4), szName="Address1", siType=((short) 96), lPrec=((long) 30), lBegPos=((long) 53), lEndPos=((long) 84), lMaxLen=((long) 31)},
                new stHdrOO4Ocol{siColId=((short) 5), szName="Address2", siType=((short) 96), lPrec=((long) 30), lBegPos=((long) 86), lEndPos=((long) 117), lMaxLen=((long) 31)},
                new stHdrOO4Ocol{siColId=((short) 6), szName="City", siType=((short) 96), lPrec=((long) 24), lBegPos=((long) 119), lEndPos=((long) 144), lMaxLen=((long) 25)},
                new stHdrOO4Ocol{siColId=((short) 7), szName="Province", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 146), lEndPos=((long) 153), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 8), szName="Postal", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 155), lEndPos=((long) 171), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 9), szName="Area", siType=((short) 96), lPrec=((long) 4), lBegPos=((long) 173), lEndPos=((long) 178), lMaxLen=((long) 5)},
                new stHdrOO4Ocol{siColId=((short) 10), szName="Phone", siType=((short) 96), lPrec=((long) 8), lBegPos=((long) 180), lEndPos=((long) 189), lMaxLen=((long) 9)},
                new stHdrOO4Ocol{siColId=((short) 11), szName="Ext", siType=((short) 1), lPrec=((long) 6), lBegPos=((long) 191), lEndPos=((long) 198), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 12), szName="Comment", siType=((short) 1), lPrec=((long) 4000), lBegPos=((long) 200), lEndPos=((long) 4201), lMaxLen=((long) 4001)},
                new stHdrOO4Ocol{siColId=((short) 13), szName="Clinical1", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4203), lEndPos=((long) 4210), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 14), szName="Clinical2", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4212), lEndPos=((long) 4219), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 15), szName="Clinical3", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4221), lEndPos=((long) 4228), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 16), szName="Clinical4", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4230), lEndPos=((long) 4237), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 17), szName="Clinical5", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4239), lEndPos=((long) 4246), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 18), szName="Office1", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4248), lEndPos=((long) 4255), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 19), szName="Office2", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4257), lEndPos=((long) 4264), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 20), szName="Office3", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4266), lEndPos=((long) 4273), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 21), szName="Office4", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4275), lEndPos=((long) 4282), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 22), szName="Office5", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4284), lEndPos=((long) 4291), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 23), szName="First", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4293), lEndPos=((long) 4309), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 24), szName="Title", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4311), lEndPos=((long) 4327), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 25), szName="Middle", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4329), lEndPos=((long) 4345), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 26), szName="AddressOther", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4347), lEndPos=((long) 4363), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 27), szName="IDNumber", siType=((short) 96), lPrec=((long) 10), lBegPos=((long) 4365), lEndPos=((long) 4376), lMaxLen=((long) 11)},
                new stHdrOO4Ocol{siColId=((short) 28), szName="Deleted", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 4378), lEndPos=((long) 4386), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 29), szName="Audit", siType=((short) 2), lPrec=((long) 10), lBegPos=((long) 4388), lEndPos=((long) 4396), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 30), szName="FromTo", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 4398), lEndPos=((long) 4406), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 31), szName="ClaimSpecCode", siType=((short) 96), lPrec=((long) 10), lBegPos=((long) 4408), lEndPos=((long) 4419), lMaxLen=((long) 11)},
                new stHdrOO4Ocol{siColId=((short) 32), szName="FaxArea", siType=((short) 96), lPrec=((long) 4), lBegPos=((long) 4421), lEndPos=((long) 4426), lMaxLen=((long) 5)},
                new stHdrOO4Ocol{siColId=((short) 33), szName="FaxPhone", siType=((short) 96), lPrec=((long) 8), lBegPos=((long) 4428), lEndPos=((long) 4437), lMaxLen=((long) 9)},
                new stHdrOO4Ocol{siColId=((short) 34), szName="Email", siType=((short) 1), lPrec=((long) 100), lBegPos=((long) 4439), lEndPos=((long) 4540), lMaxLen=((long) 101)},
                new stHdrOO4Ocol{siColId=((short) 35), szName="NPI", siType=((short) 1), lPrec=((long) 10), lBegPos=((long) 4542), lEndPos=((long) 4553), lMaxLen=((long) 11)},
                new stHdrOO4Ocol{siColId=((short) 36), szName="IsTIN", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 4555), lEndPos=((long) 4563), lMaxLen=((long) 8)}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex = new stHdrOO4Oindex();
            stHdrOO4Oindex.szTableName = "REFERRAL";
            stHdrOO4Oindex.siIdxId = (short) 1;
            stHdrOO4Oindex.szName = "REFERRAL_PRIMARY";
            // The same flag marks the key as both primary and unique, so the two cannot differ
            // here.
            int primaryFlag = 1;
            stHdrOO4Oindex.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex.siUnique = (short) primaryFlag;
            stHdrOO4Oindex.siFldsInKey = (short) 1;
            // The key length is the key column's 8-byte span plus the same 2-byte gap used between
            // columns: 8 + 2 = 10.
            stHdrOO4Oindex.lKeyLen = 10L;
            // Column references are siColId values, which start at 1, not list positions; 1 is the
            // Referral column.
            stHdrOO4Oindex.siColIdxId = new short[1] { (short) 1 };
            list.Add(stHdrOO4Oindex);
            this.REFERRAL_idx = list;
            // siNumCol must match the 36 entries above, and siNumIdx the one index. lRecSize is
            // the last column's end plus the 2-byte gap: IsTIN ends at 4563, so 4563 + 2 = 4565.
            // siPrimaryIdx is a zero-based position in pIndex, while the index's own siIdxId is 1.
            this.REFERRAL_tab = new stHdrOO4Otbl() { szTableName = "REFERRAL", siNumCol = (short)36, lRecSize = 4565L, lBufSize = 4658L, pColumn = this.REFERRAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.REFERRAL_idx };
        }
    }
}
