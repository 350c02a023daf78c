using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of REFHIS. It repeats every REFERRAL column after a leading Id column, so
    /// each REFERRAL offset here is moved 10 bytes later. For example, Referral covers 10 to 18
    /// here against 0 to 8 in REFERRAL.
    /// </summary>
    public class REFHIS
    {
        public List<stHdrOO4Ocol> REFHIS_col { get; set; }

        public List<stHdrOO4Oindex> REFHIS_idx { get; set; }

        public stHdrOO4Otbl REFHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor; it shares its lists with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REFHIS_tab;
        }

        public REFHIS()
        {
            // Offsets follow the same rules as REFERRAL: each column starts at the previous end +
            // 2; type 2 columns span 8 bytes; text columns span lPrec + 1 bytes. Adding a column
            // to REFERRAL without adding it here, with every later offset shifted, makes the two
            // layouts disagree.
            this.REFHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=((short) 1), szName="Id", siType=((short) 2), lPrec=((long) 10), lBegPos=((long) 0), lEndPos=((long) 8), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 2), szName="Referral", siType=((short) 2), lPrec=((long) 10), lBegPos=((long) 10), lEndPos=((long) 18), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 3), szName="Type", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 20), lEndPos=((long) 28), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 4), szName="Name", siType=((short) 96), lPrec=((long) 30), lBegPos=((long) 30), lEndPos=((long) 61), lMaxLen=((long) 31)},
                new stHdrOO4Ocol{siColId=((short) 5), szName="Address1", siType=((short) 96), lPrec=((long) 30), lBegPos=((long) 63), lEndPos=((long) 94), lMaxLen=((long) 31)},
                new stHdrOO4Ocol{siColId=((short) 6), szName="Address2", siType=((short) 96), lPrec=((long) 30), lBegPos=((long) 96), lEndPos=((long) 127), lMaxLen=((long) 31)},
                new stHdrOO4Ocol{siColId=((short) 7), szName="City", siType=((short) 96), lPrec=((long) 24), lBegPos=((long) 129), lEndPos=((long) 154), lMaxLen=((long) 25)},
                new stHdrOO4Ocol{siColId=((short) 8), szName="Province", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 156), lEndPos=((long) 163), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 9), szName="Postal", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 165), lEndPos=((long) 181), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 10), szName="Area", siType=((short) 96), lPrec=((long) 4), lBegPos=((long) 183), lEndPos=((long) 188), lMaxLen=((long) 5)},
                new stHdrOO4Ocol{siColId=((short) 11), szName="Phone", siType=((short) 96), lPrec=((long) 8), lBegPos=((long) 190), lEndPos=((long) 199), lMaxLen=((long) 9)},
                new stHdrOO4Ocol{siColId=((short) 12), szName="Ext", siType=((short) 1), lPrec=((long) 6), lBegPos=((long) 201), lEndPos=((long) 208), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 13), szName="Comment", siType=((short) 1), lPrec=((long) 4000), lBegPos=((long) 210), lEndPos=((long) 4211), lMaxLen=((long) 4001)},
                new stHdrOO4Ocol{siColId=((short) 14), szName="Clinical1", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4213), lEndPos=((long) 4220), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 15), szName="Clinical2", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4222), lEndPos=((long) 4229), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 16), szName="Clinical3", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4231), lEndPos=((long) 4238), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 17), szName="Clinical4", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4240), lEndPos=((long) 4247), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 18), szName="Clinical5", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4249), lEndPos=((long) 4256), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 19), szName="Office1", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4258), lEndPos=((long) 4265), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 20), szName="Office2", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4267), lEndPos=((long) 4274), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 21), szName="Office3", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4276), lEndPos=((long) 4283), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 22), szName="Office4", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4285), lEndPos=((long) 4292), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 23), szName="Office5", siType=((short) 96), lPrec=((long) 6), lBegPos=((long) 4294), lEndPos=((long) 4301), lMaxLen=((long) 7)},
                new stHdrOO4Ocol{siColId=((short) 24), szName="First", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4303), lEndPos=((long) 4319), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 25), szName="Title", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4321), lEndPos=((long) 4337), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 26), szName="Middle", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4339), lEndPos=((long) 4355), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 27), szName="AddressOther", siType=((short) 96), lPrec=((long) 15), lBegPos=((long) 4357), lEndPos=((long) 4373), lMaxLen=((long) 16)},
                new stHdrOO4Ocol{siColId=((short) 28), szName="IDNumber", siType=((short) 96), lPrec=((long) 10), lBegPos=((long) 4375), lEndPos=((long) 4386), lMaxLen=((long) 11)},
                new stHdrOO4Ocol{siColId=((short) 29), szName="Deleted", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 4388), lEndPos=((long) 4396), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 30), szName="Audit", siType=((short) 2), lPrec=((long) 10), lBegPos=((long) 4398), lEndPos=((long) 4406), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 31), szName="FromTo", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 4408), lEndPos=((long) 4416), lMaxLen=((long) 8)},
                new stHdrOO4Ocol{siColId=((short) 32), szName="ClaimSpecCode", siType=((short) 96), lPrec=((long) 10), lBegPos=((long) 4418), lEndPos=((long) 4429), lMaxLen=((long) 11)},
                new stHdrOO4Ocol{siColId=((short) 33), szName="FaxArea", siType=((short) 96), lPrec=((long) 4), lBegPos=((long) 4431), lEndPos=((long) 4436), lMaxLen=((long) 5)},
                new stHdrOO4Ocol{siColId=((short) 34), szName="FaxPhone", siType=((short) 96), lPrec=((long) 8), lBegPos=((long) 4438), lEndPos=((long) 4447), lMaxLen=((long) 9)},
                new stHdrOO4Ocol{siColId=((short) 35), szName="Email", siType=((short) 1), lPrec=((long) 100), lBegPos=((long) 4449), lEndPos=((long) 4550), lMaxLen=((long) 101)},
                new stHdrOO4Ocol{siColId=((short) 36), szName="NPI", siType=((short) 1), lPrec=((long) 10), lBegPos=((long) 4552), lEndPos=((long) 4563), lMaxLen=((long) 11)},
                new stHdrOO4Ocol{siColId=((short) 37), szName="IsTIN", siType=((short) 2), lPrec=((long) 5), lBegPos=((long) 4565), lEndPos=((long) 4573), lMaxLen=((long) 8)}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex1 = new stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "REFHIS";
            stHdrOO4Oindex1.siIdxId = (short) 1;
            stHdrOO4Oindex1.szName = "REFHIS_PRIMARY";
            // One flag sets both primary and unique, so the Id key is both.
            int primaryFlag = 1;
            stHdrOO4Oindex1.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex1.siUnique = (short) primaryFlag;
            stHdrOO4Oindex1.siFldsInKey = (short) 1;
            // 8-byte key column plus the 2-byte gap gives 10.
            stHdrOO4Oindex1.lKeyLen = 10L;
            // siColId 1 is Id, so history rows are keyed by their own Id rather than by Referral.
            stHdrOO4Oindex1.siColIdxId = new short[1] { (short) 1 };
            list.Add(stHdrOO4Oindex1);
            // The second index is added to the same list, after the primary one, so its position
            // is 1 while its siIdxId is 2.
            stHdrOO4Oindex stHdrOO4Oindex2 = new stHdrOO4Oindex();
            stHdrOO4Oindex2.szTableName = "REFHIS";
            stHdrOO4Oindex2.siIdxId = (short) 2;
            stHdrOO4Oindex2.szName = "REFHIS_REFERRAL";
            // Zero for both primary and unique: many history rows may share one Referral value.
            stHdrOO4Oindex2.siPrimary = (short) 0;
            stHdrOO4Oindex2.siUnique = (short) 0;
            stHdrOO4Oindex2.siFldsInKey = (short) 1;
            stHdrOO4Oindex2.lKeyLen = 10L;
            // siColId 2 is the Referral column, which lets the history rows of one referral be
            // looked up.
            stHdrOO4Oindex2.siColIdxId = new short[1] { (short) 2 };
            list.Add(stHdrOO4Oindex2);
            this.REFHIS_idx = list;
            // siNumCol 37 and siNumIdx 2 must match the lists above. IsTIN ends at 4573, so
            // lRecSize is 4573 + 2 = 4575. siPrimaryIdx 0 points at REFHIS_PRIMARY, the first
            // entry in pIndex.
            this.REFHIS_tab = new stHdrOO4Otbl() { szTableName = "REFHIS", siNumCol = (short)37, lRecSize = 4575L, lBufSize = 4674L, pColumn = this.REFHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.REFHIS_idx };
        }
    }
}
