/*
 * Assembles a fixed description of the SLEVEL table: twelve column descriptors, one single-column
 * primary index and a header that ties them together. As in the sibling definitions, the lists
 * come first because the header's initializer takes their references, and GetTableDefn returns the
 * header. Most columns are 8-byte type 2 fields. The wide Comment column pushes every later offset
 * past 4000, so any change to its size moves all the columns after it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SLEVEL
    {
        public List<stHdrOO4Ocol> SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> SLEVEL_idx { get; set; }
        /// <summary>
        /// siNumCol 12 matches the column list count, and siNumIdx 1 with siPrimaryIdx 0 names the
        /// one index. lRecSize 4136 is MaskOther's lEndPos 4134 plus 2, and lBufSize 4186 is 50
        /// bytes more. pColumn and pIndex refer to the lists built above, so replacing SLEVEL_col
        /// or SLEVEL_idx afterwards leaves the header on the old lists.
        /// </summary>
        public stHdrOO4Otbl SLEVEL_tab { get; set; }

        /// <summary>
        /// Returns SLEVEL_tab as it stands, which is the header built by the constructor unless a
        /// caller has reassigned it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVEL_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SLEVEL()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SLEVEL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column starts two bytes after the previous one ends. The type 1 columns
                    // take lPrec + 1 bytes: Description 30 + 1 = 31 at 10–41, and Comment 4000 + 1
                    // = 4001 at 93–4094. Each type 2 column takes 8 bytes whether lPrec is 10 or
                    // 5. So MaskPatient starts at 4094 + 2 = 4096, and the last three follow at
                    // 4106, 4116 and 4126.
                    siColId = 1,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "GroupAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PwdChangeDays",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "SingleLogin",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "IsPtRestrict",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 93,
                    lEndPos = 4094,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "MaskPatient",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4096,
                    lEndPos = 4104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "MaskGuarantor",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4106,
                    lEndPos = 4114,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "MaskSubscriber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4116,
                    lEndPos = 4124,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "MaskOther",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4126,
                    lEndPos = 4134,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SLEVEL_idx = new List<stHdrOO4Oindex>();
            // The primary key is the 8-byte SLevel column, so lKeyLen = 8 + 2 = 10.
            SLEVEL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SLEVEL",
                siIdxId = 1,
                szName = "SLEVEL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });

            //======================================================
            // TABLE
            //======================================================
            SLEVEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVEL",
                siNumCol = 12,
                lRecSize = 4136,
                lBufSize = 4186,
                pColumn = SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SLEVEL_idx
            };
        }

    }
}
