/*
 * Describes the fixed layout of the REFERRAL table as in-memory metadata. The constructor fills a
 * list of 36 column descriptors, a list holding one primary index, and a table descriptor that
 * points at both lists. GetTableDefn then hands that table descriptor to callers. Every offset,
 * width and count is a literal, so the three parts must be kept consistent by hand when a column
 * is added or resized. The column and index lists have to be built before the table descriptor,
 * because the descriptor takes whatever references the properties hold at that moment.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class REFERRAL
    {
        /// <summary>
        /// Columns are in siColId order, and each column's lBegPos starts two bytes after the
        /// previous column's lEndPos, so the columns sit back to back in one record.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }
        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }
        public stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor. Unless REFERRAL_tab is set again, each
        /// call returns the same object, so a change one caller makes to it is seen by later
        /// callers.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return REFERRAL_tab;
        }

        public REFERRAL()
        {
            // Widths follow two patterns. siType 2 columns take 8 bytes whatever their lPrec
            // (Referral runs from 0 to 8). siType 96 and siType 1 columns take lPrec plus one
            // byte: Name has lPrec 30 and lMaxLen 31 and runs from 20 to 51, so Address1 begins at
            // 53.
            REFERRAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Referral",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 2,szName = "Type",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 3,szName = "Name",siType = 96,lPrec = 30,lBegPos = 20,lEndPos = 51,lMaxLen = 31,},
                new stHdrOO4Ocol{siColId = 4,szName = "Address1",siType = 96,lPrec = 30,lBegPos = 53,lEndPos = 84,lMaxLen = 31,},
                new stHdrOO4Ocol{siColId = 5,szName = "Address2",siType = 96,lPrec = 30,lBegPos = 86,lEndPos = 117,lMaxLen = 31,},
                new stHdrOO4Ocol{siColId = 6,szName = "City",siType = 96,lPrec = 24,lBegPos = 119,lEndPos = 144,lMaxLen = 25,},
                new stHdrOO4Ocol{siColId = 7,szName = "Province",siType = 96,lPrec = 6,lBegPos = 146,lEndPos = 153,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 8,szName = "Postal",siType = 96,lPrec = 15,lBegPos = 155,lEndPos = 171,lMaxLen = 16,},
                new stHdrOO4Ocol{siColId = 9,szName = "Area",siType = 96,lPrec = 4,lBegPos = 173,lEndPos = 178,lMaxLen = 5,},
                new stHdrOO4Ocol{siColId = 10,szName = "Phone",siType = 96,lPrec = 8,lBegPos = 180,lEndPos = 189,lMaxLen = 9,},
                new stHdrOO4Ocol{siColId = 11,szName = "Ext",siType = 1,lPrec = 6,lBegPos = 191,lEndPos = 198,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 12,szName = "Comment",siType = 1,lPrec = 4000,lBegPos = 200,lEndPos = 4201,lMaxLen = 4001,},
                new stHdrOO4Ocol{siColId = 13,szName = "Clinical1",siType = 96,lPrec = 6,lBegPos = 4203,lEndPos = 4210,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 14,szName = "Clinical2",siType = 96,lPrec = 6,lBegPos = 4212,lEndPos = 4219,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 15,szName = "Clinical3",siType = 96,lPrec = 6,lBegPos = 4221,lEndPos = 4228,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 16,szName = "Clinical4",siType = 96,lPrec = 6,lBegPos = 4230,lEndPos = 4237,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 17,szName = "Clinical5",siType = 96,lPrec = 6,lBegPos = 4239,lEndPos = 4246,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 18,szName = "Office1",siType = 96,lPrec = 6,lBegPos = 4248,lEndPos = 4255,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 19,szName = "Office2",siType = 96,lPrec = 6,lBegPos = 4257,lEndPos = 4264,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 20,szName = "Office3",siType = 96,lPrec = 6,lBegPos = 4266,lEndPos = 4273,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 21,szName = "Office4",siType = 96,lPrec = 6,lBegPos = 4275,lEndPos = 4282,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 22,szName = "Office5",siType = 96,lPrec = 6,lBegPos = 4284,lEndPos = 4291,lMaxLen = 7,},
                new stHdrOO4Ocol{siColId = 23,szName = "First",siType = 96,lPrec = 15,lBegPos = 4293,lEndPos = 4309,lMaxLen = 16,},
                new stHdrOO4Ocol{siColId = 24,szName = "Title",siType = 96,lPrec = 15,lBegPos = 4311,lEndPos = 4327,lMaxLen = 16,},
                new stHdrOO4Ocol{siColId = 25,szName = "Middle",siType = 96,lPrec = 15,lBegPos = 4329,lEndPos = 4345,lMaxLen = 16,},
                new stHdrOO4Ocol{siColId = 26,szName = "AddressOther",siType = 96,lPrec = 15,lBegPos = 4347,lEndPos = 4363,lMaxLen = 16,},
                new stHdrOO4Ocol{siColId = 27,szName = "IDNumber",siType = 96,lPrec = 10,lBegPos = 4365,lEndPos = 4376,lMaxLen = 11,},
                new stHdrOO4Ocol{siColId = 28,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4378,lEndPos = 4386,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 29,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4388,lEndPos = 4396,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 30,szName = "FromTo",siType = 2,lPrec = 5,lBegPos = 4398,lEndPos = 4406,lMaxLen = 8,},
                new stHdrOO4Ocol{siColId = 31,szName = "ClaimSpecCode",siType = 96,lPrec = 10,lBegPos = 4408,lEndPos = 4419,lMaxLen = 11,},
                new stHdrOO4Ocol{siColId = 32,szName = "FaxArea",siType = 96,lPrec = 4,lBegPos = 4421,lEndPos = 4426,lMaxLen = 5,},
                new stHdrOO4Ocol{siColId = 33,szName = "FaxPhone",siType = 96,lPrec = 8,lBegPos = 4428,lEndPos = 4437,lMaxLen = 9,},
                new stHdrOO4Ocol{siColId = 34,szName = "Email",siType = 1,lPrec = 100,lBegPos = 4439,lEndPos = 4540,lMaxLen = 101,},
                new stHdrOO4Ocol{siColId = 35,szName = "NPI",siType = 1,lPrec = 10,lBegPos = 4542,lEndPos = 4553,lMaxLen = 11,},
                new stHdrOO4Ocol{siColId = 36,szName = "IsTIN",siType = 2,lPrec = 5,lBegPos = 4555,lEndPos = 4563,lMaxLen = 8,},
            };
            // The single index is the primary key on column 1, referred to by its siColId. Its
            // lKeyLen of 10 is the column's 8-byte width plus 2.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "REFERRAL",
                siIdxId = 1,
                szName = "REFERRAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            // This must be assigned before REFERRAL_tab is built below, or pIndex would receive
            // null, the property's default. Setting REFERRAL_idx or REFERRAL_col later does not
            // change what pIndex and pColumn were given.
            REFERRAL_idx = idx;
            // siNumCol and siNumIdx repeat the list counts (36 and 1) and must change with them.
            // lRecSize 4565 is the last column's lEndPos (4563) plus 2. siPrimaryIdx is 0, while
            // the primary index's own siIdxId is 1.
            REFERRAL_tab = new stHdrOO4Otbl
            {
                szTableName = "REFERRAL",
                siNumCol = 36,
                lRecSize = 4565,
                lBufSize = 4658,
                pColumn = REFERRAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFERRAL_idx,
            };
        }
    }
}
