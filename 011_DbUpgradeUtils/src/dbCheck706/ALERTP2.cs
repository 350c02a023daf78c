/*
 * Describes the ALERTP2 table as data: thirteen columns within a 4243-byte record, two non-unique
 * indexes, and a unique primary index on Auto listed third. The constructor builds the columns,
 * then the indexes in siIdxId order, then the table entry; that entry takes the primary index by
 * its list position. GetTableDefn returns that entry. Every column occupies lMaxLen bytes followed
 * by a two-byte gap, and the key lengths and record size follow from that.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ALERTP2
    {

        public List<stHdrOO4Ocol> ALERTP2_col { get; set; }

        public List<stHdrOO4Oindex> ALERTP2_idx { get; set; }

        public stHdrOO4Otbl ALERTP2_tab { get; set; }

        /// <summary>
        /// Returns the ADJACC_tab counterpart for this class, ALERTP2_tab, as it stands now; its
        /// public setter lets callers replace what the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2_tab;
        }

        public ALERTP2()
        {
            // Note (siType 1, lPrec 4000) spans 60 to 4061, so every column after it starts past
            // 4063. AddDateTime, of siType 12, has lPrec 1 but still takes 8 bytes. Description,
            // also siType 1, takes lPrec 127 + 1 = 128 bytes, from 4103 to 4231.
            ALERTP2_col = new List<stHdrOO4Ocol>
            {
                //col# 1 Auto

                new stHdrOO4Ocol
                {
                    // Auto at offset 0 is the sole column of ALERTP2_PRIMARY.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                //col# 2 PId

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                //col# 3 AddDateTime

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                //col# 4 AId

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                //col# 5 User

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },

                //col# 6 Flag

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },

                //col# 7 Note

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 60,
                    lEndPos = 4061,
                    lMaxLen = 4001
                },

                //col# 8 Audit

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8
                },

                //col# 9 PtAlert

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8
                },

                //col# 10 Patient

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8
                },

                //col# 11 AlertType

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4093,
                    lEndPos = 4101,
                    lMaxLen = 8
                },

                //col# 12 Description

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127,
                    lBegPos = 4103,
                    lEndPos = 4231,
                    lMaxLen = 128
                },

                //col# 13 Status

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4233,
                    lEndPos = 4241,
                    lMaxLen = 8
                }
            };

            // The two non-unique indexes are added before the primary one, which is why
            // siPrimaryIdx below is 2 and not 0.
            var tmpIdxALERTP2 = new List<stHdrOO4Oindex>();

            // The key columns run in the order PId, Flag, AId (ids 2, 6, 4), not in column order.
            // Three 8-byte columns plus gaps give 3 × 10 = 30.
            tmpIdxALERTP2.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 1,
                    szName = "ALERTP2_AId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]
                    {
                        2,
                        6,
                        4
                    }
                });

            // Keys on PId, AddDateTime and Flag (ids 2, 3, 6). AddDateTime counts 8 + 2 like the
            // others, so lKeyLen is again 30.
            tmpIdxALERTP2.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 2,
                    szName = "ALERTP2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]
                    {
                        2,
                        3,
                        6
                    }
                });

            // The unique primary key on Auto: 8 + 2 = 10. It is third in the list and carries
            // siIdxId 3.
            tmpIdxALERTP2.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 3,
                    szName = "ALERTP2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });

            ALERTP2_idx = tmpIdxALERTP2;

            // siPrimaryIdx 2 is the zero-based position of ALERTP2_PRIMARY in the index list.
            // lRecSize 4243 is Status's lEndPos 4241 plus two, and siNumCol 13 and siNumIdx 3
            // repeat the list counts.
            ALERTP2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2",
                siNumCol = 13,
                lRecSize = 4243,
                lBufSize = 4298,
                pColumn = ALERTP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = ALERTP2_idx
            };
        }
    }
}
