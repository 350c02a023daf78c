/*
 * Describes the INIDEF table as literal data. It has twelve columns, most of them text, four of
 * which reserve 4001 bytes, giving a record of over 16000 bytes. There is one primary index on
 * column 1. The constructor fills both lists and then a header that references them, which
 * GetTableDefn returns. Every offset after a text column depends on that column's width, so
 * resizing one means shifting all later offsets and lRecSize.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class &apos;INIDEF&apos;=tab
    /// </summary>
    public class INIDEF
    {
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }

        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }

        public stHdrOO4Otbl INIDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INIDEF_tab;
        }

        public INIDEF()
        {
            #region tab
            // The text columns follow lMaxLen = lPrec + 1: Module 26, Section 21, Key 31, the
            // 4000-character fields 4001, and the 100-character fields 101. Only Type (siType 2)
            // takes 8 bytes. Comment, for instance, runs from 12319 to 12319 + 4001 = 16320.
            this.INIDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Inidef",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Module",
                    siType = 1,
                    lPrec = 25,
                    lBegPos = 10,
                    lEndPos = 36,
                    lMaxLen = 26
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Section",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 38,
                    lEndPos = 59,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Key",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 61,
                    lEndPos = 92,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 104,
                    lEndPos = 4105,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Values",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4107,
                    lEndPos = 8108,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Default",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 8110,
                    lEndPos = 12111,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "SetBy",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 12113,
                    lEndPos = 12214,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FieldName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 12216,
                    lEndPos = 12317,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 12319,
                    lEndPos = 16320,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "DefaultDesc",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 16322,
                    lEndPos = 16423,
                    lMaxLen = 101
                },
            };
            #endregion
            #region idx
            List<stHdrOO4Oindex> tabIdxLst = new List<stHdrOO4Oindex>();
            // Only siColId 1 is indexed. Module, Section and Key have no index entry here, so the
            // definition enforces no uniqueness over them.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INIDEF",
                siIdxId = 1,
                szName = "INIDEF_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            this.INIDEF_idx = tabIdxLst;
            #endregion

            // lRecSize 16425 is the last lEndPos 16423 plus 2; siNumCol 12 and siNumIdx 1 match
            // the two lists.
            this.INIDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "INIDEF",
                siNumCol = 12,
                lRecSize = 16425,
                lBufSize = 16442,
                pColumn = this.INIDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INIDEF_idx,
            };
        }

    }
}
