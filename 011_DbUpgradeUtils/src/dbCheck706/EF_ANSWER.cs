/*
 * Builds the layout of the EF_ANSWER table: 23 column records with their offsets in a record, 16
 * index records, and a table record that references both lists and states their counts. The
 * constructor builds columns, then indexes, then the table, because the table copies the list
 * references as they stand when it is created. GetTableDefn returns that table record. The index
 * entries are listed in name order, and the table's siPrimaryIdx depends on where the primary-key
 * entry falls in that order.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ANSWER
    {
        /// <summary>
        /// Holds 23 entries with siColId 1 to 23 in list order, matching siNumCol. Columns 7, 9,
        /// 10, 12, 13, 14, 20 and 23 appear in no index below.
        /// </summary>
        public List<stHdrOO4Ocol> EF_ANSWER_col { get; set; }
        /// <summary>
        /// Holds 16 entries, matching siNumIdx, with siIdxId running 1 to 16 in list order.
        /// </summary>
        public List<stHdrOO4Oindex> EF_ANSWER_idx { get; set; }
        /// <summary>
        /// Created last in the constructor so that pColumn and pIndex receive the already-filled
        /// lists. Built earlier, both would be null.
        /// </summary>
        public stHdrOO4Otbl EF_ANSWER_tab { get; set; }

        /// <summary>
        /// Returns the table record built by the constructor, or whatever a caller later assigned
        /// to the _tab property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ANSWER_tab;
        }

        /// <summary>
        /// Runs every step of setup. No other member fills the lists, so an instance is only
        /// complete once this constructor has returned.
        /// </summary>
        public EF_ANSWER() {
            // Offsets follow one rule throughout: lEndPos equals lBegPos plus lMaxLen, and the
            // next column begins two bytes after the previous lEndPos. For example, LanguageCode
            // runs 130 + 256 = 386, so ANSWERTEXT starts at 388. The last column, TransactionId,
            // ends at 1069 + 33 = 1102, and the table's lRecSize is 1102 + 2 = 1104.
            EF_ANSWER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Type-2 columns take lMaxLen 8 whether lPrec is 5 or 10. Type-96 and type-1
                    // columns take lPrec plus one (32 gives 33, 255 gives 256). The type-112
                    // column has lPrec 1 with lMaxLen 484, and the type-12 column has lMaxLen 8.
                    siColId=1,
                    szName="Id",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="PatientFormId",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="PatientPageId",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="PatientSectionId",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="SectionQuestionId",
                    siType=96,
                    lPrec=32,
                    lBegPos=40,
                    lEndPos=73,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="QuestionId",
                    siType=96,
                    lPrec=32,
                    lBegPos=75,
                    lEndPos=108,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=7,
                    szName="Index",
                    siType=2,
                    lPrec=5,
                    lBegPos=110,
                    lEndPos=118,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=8,
                    szName="ParentAnswerId",
                    siType=2,
                    lPrec=10,
                    lBegPos=120,
                    lEndPos=128,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=9,
                    szName="LanguageCode",
                    siType=1,
                    lPrec=255,
                    lBegPos=130,
                    lEndPos=386,
                    lMaxLen=256
                },
                new stHdrOO4Ocol()
                {
                    siColId=10,
                    szName="ANSWERTEXT",
                    siType=112,
                    lPrec=1,
                    lBegPos=388,
                    lEndPos=872,
                    lMaxLen=484
                },
                new stHdrOO4Ocol()
                {
                    siColId=11,
                    szName="ListItemId",
                    siType=96,
                    lPrec=32,
                    lBegPos=874,
                    lEndPos=907,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=12,
                    szName="HasBinary",
                    siType=2,
                    lPrec=5,
                    lBegPos=909,
                    lEndPos=917,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=13,
                    szName="ExpiryDate",
                    siType=12,
                    lPrec=1,
                    lBegPos=919,
                    lEndPos=927,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=14,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=929,
                    lEndPos=937,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=15,
                    szName="CreateAudit",
                    siType=2,
                    lPrec=10,
                    lBegPos=939,
                    lEndPos=947,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=16,
                    szName="ModifyAudit",
                    siType=2,
                    lPrec=10,
                    lBegPos=949,
                    lEndPos=957,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=17,
                    szName="DeleteAudit",
                    siType=2,
                    lPrec=10,
                    lBegPos=959,
                    lEndPos=967,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=18,
                    szName="ReviewAudit",
                    siType=2,
                    lPrec=10,
                    lBegPos=969,
                    lEndPos=977,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=19,
                    szName="ApprovalAudit",
                    siType=2,
                    lPrec=10,
                    lBegPos=979,
                    lEndPos=987,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=20,
                    szName="PatientId",
                    siType=2,
                    lPrec=10,
                    lBegPos=989,
                    lEndPos=997,
                    lMaxLen=8
                },
                new stHdrOO4Ocol()
                {
                    siColId=21,
                    szName="ParentListItemId",
                    siType=96,
                    lPrec=32,
                    lBegPos=999,
                    lEndPos=1032,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=22,
                    szName="SmartSubQuestionId",
                    siType=96,
                    lPrec=32,
                    lBegPos=1034,
                    lEndPos=1067,
                    lMaxLen=33
                },
                new stHdrOO4Ocol()
                {
                    siColId=23,
                    szName="TransactionId",
                    siType=96,
                    lPrec=32,
                    lBegPos=1069,
                    lEndPos=1102,
                    lMaxLen=33
                }

            };

            //Indexes

            #region EF_ANSWER_idx
            EF_ANSWER_idx = new List<stHdrOO4Oindex>();
            {
                // Keys on siColId 19, ApprovalAudit. Like every other type-2 key in this list, its
                // lKeyLen is 10.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 1,
                    szName = "EF_ANSWER_AAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 19 }
                });

                // Keys on siColId 15, CreateAudit. The entries are ordered by szName rather than
                // by column, which is why the audit keys are scattered through the list.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 2,
                    szName = "EF_ANSWER_CAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 15 }
                });

                // Keys on siColId 17, DeleteAudit. It is not unique, like every entry here except
                // the primary key and the final entry.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 3,
                    szName = "EF_ANSWER_DAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 17 }
                });

                // Keys on siColId 11, ListItemId, a 96-type column with lMaxLen 33. Keys over
                // 96-type columns use lKeyLen 35 throughout this table.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 4,
                    szName = "EF_ANSWER_LITEMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] { 11 }
                });

                // Keys on siColId 16, ModifyAudit.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 5,
                    szName = "EF_ANSWER_MAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 16 }
                });

                // Keys on siColId 8, ParentAnswerId.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 6,
                    szName = "EF_ANSWER_PAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 8 }
                });

                // The only entry with siPrimary 1, keyed on Id. With siIdxId 7 it sits at
                // zero-based position 6, which is the table's siPrimaryIdx. Inserting a new entry
                // ahead of it in name order would move it and leave siPrimaryIdx pointing at a
                // different index.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 7,
                    szName = "EF_ANSWER_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

                // Keys on siColId 21, ParentListItemId, a 96-type column, hence lKeyLen 35.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 8,
                    szName = "EF_ANSWER_PLITEMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] { 21 }
                });

                // Keys on siColId 3, PatientPageId.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 9,
                    szName = "EF_ANSWER_PPGIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                });

                // Keys on siColId 4, PatientSectionId.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 10,
                    szName = "EF_ANSWER_PSCIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                });

                // Keys on siColId 2, PatientFormId.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 11,
                    szName = "EF_ANSWER_PTFORMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

                // Keys on siColId 6, QuestionId, a 96-type column, hence lKeyLen 35.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 12,
                    szName = "EF_ANSWER_QIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] { 6 }
                });

                // Keys on siColId 18, ReviewAudit.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 13,
                    szName = "EF_ANSWER_RAIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 18 }
                });

                // Keys on siColId 5, SectionQuestionId, a 96-type column, hence lKeyLen 35.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 14,
                    szName = "EF_ANSWER_SCQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] { 5 }
                });

                // Keys on siColId 22, SmartSubQuestionId.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 15,
                    szName = "EF_ANSWER_SMQIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 35,
                    siColIdxId = new short[] { 22 }
                });

                // Marked unique but has zero fields, zero key length and an empty siColIdxId, so
                // code that walks key columns gets nothing from it. It is the sixteenth entry and
                // makes siNumIdx 16.
                EF_ANSWER_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "EF_ANSWER",
                    siIdxId = 16,
                    szName = "SYS_IL0000035160C00010$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                });
            }
            #endregion
            //Tables
            EF_ANSWER_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_ANSWER",
                siNumCol = 23,
                lRecSize = 1104,
                lBufSize = 1198,
                pColumn = EF_ANSWER_col,
                siNumIdx = 16,
                siPrimaryIdx = 6,
                pIndex = EF_ANSWER_idx
            };

        } //end EF_ANSWER function
    }
}
