/*
 * Describes the ALERTP2H table as data: fifteen columns within a 4263-byte record and a single
 * unique primary index on AlertP2H. The columns are those of ALERTP2, with AlertP2H placed first
 * and PtAlertH placed before PtAlert, so every shared column sits ten or twenty bytes later than
 * in ALERTP2. The constructor builds the columns, then the index, then the table entry that reads
 * both, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ALERTP2H
    {

        public List<stHdrOO4Ocol> ALERTP2H_col { get; set; }

        public List<stHdrOO4Oindex> ALERTP2H_idx { get; set; }

        public stHdrOO4Otbl ALERTP2H_tab { get; set; }

        /// <summary>
        /// Returns the current ALERTP2H_tab. The property is public and settable, so this may not
        /// be the entry the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2H_tab;
        }

        public ALERTP2H()
        {
            // Because AlertP2H takes the first 10 bytes, Note moves to 70–4071. Description (lPrec
            // 127, 128 bytes) then sits at 4123–4251, and Status ends at 4261. Moving or resizing
            // any column means shifting every column after it and lRecSize.
            ALERTP2H_col = new List<stHdrOO4Ocol>
            {
                //col# 1 AlertP2H

                new stHdrOO4Ocol
                {
                    // AlertP2H at offset 0, of siType 2 with 8 bytes, is the only key column of
                    // the primary index.
                    siColId = 1,
                    szName = "AlertP2H",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                //col# 2 Auto

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                //col# 3 PId

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                //col# 4 AddDateTime

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },

                //col# 5 AId

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },

                //col# 6 User

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },

                //col# 7 Flag

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },

                //col# 8 Note

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 70,
                    lEndPos = 4071,
                    lMaxLen = 4001
                },

                //col# 9 Audit

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8
                },

                //col# 10 PtAlertH

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PtAlertH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8
                },

                //col# 11 PtAlert

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4093,
                    lEndPos = 4101,
                    lMaxLen = 8
                },

                //col# 12 Patient

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4103,
                    lEndPos = 4111,
                    lMaxLen = 8
                },

                //col# 13 AlertType

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4113,
                    lEndPos = 4121,
                    lMaxLen = 8
                },

                //col# 14 Description

                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127,
                    lBegPos = 4123,
                    lEndPos = 4251,
                    lMaxLen = 128
                },

                //col# 15 Status

                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4253,
                    lEndPos = 4261,
                    lMaxLen = 8
                }
            };

            // Only the primary index exists here. Unlike ALERTP2, this table has no indexes on PId
            // or AId.
            var tmpIdxALERTP2H = new List<stHdrOO4Oindex>();

            // The key on AlertP2H alone: 8 + 2 gives lKeyLen 10. siColIdxId holds the siColId
            // value 1, not a list position.
            tmpIdxALERTP2H.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2H",
                    siIdxId = 1,
                    szName = "ALERTP2H_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });

            ALERTP2H_idx = tmpIdxALERTP2H;

            // lRecSize 4263 is Status's lEndPos 4261 plus two. siNumCol 15 matches the column
            // list, and siPrimaryIdx 0 points to the only index. This entry reads ALERTP2H_col and
            // ALERTP2H_idx, so it has to come after both are assigned.
            ALERTP2H_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2H",
                siNumCol = 15,
                lRecSize = 4263,
                lBufSize = 4330,
                pColumn = ALERTP2H_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ALERTP2H_idx
            };
        }
    }
}
