/*
 * Seven classes each build, in their constructor, a fixed description of one database table: a
 * list of column records, a list of index records, and a table record that points at both lists
 * and carries counts and sizes. GetTableDefn only hands back that table record, so a caller
 * creates the class and reads the definition; nothing here reads or writes table data. Inside each
 * constructor the columns must be built before the indexes and both before the table record,
 * because the table record stores references to the two lists and would otherwise hold null. The
 * dbCheckShared types carry all the fields; these classes only fill them in.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{



    public class SUNDRY
    {
        /// <summary>
        /// Column records in siColId order, with siColId equal to list position plus one; index
        /// records refer to columns by siColId.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> SUNDRY_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SUNDRY_idx { get; set; }
        /// <summary>
        /// Holds the same list objects as SUNDRY_col and SUNDRY_idx through pColumn and pIndex, so
        /// changing items in those lists shows through the table record, while assigning a new list
        /// to either property does not.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl SUNDRY_tab { get; set; }

        /// <summary>
        /// Returns whatever SUNDRY_tab currently holds, with no rebuilding, so any later assignment
        /// to the property is what callers get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SUNDRY_tab;
        }

        /// <summary>
        /// Builds all three parts at construction from constants; nothing is loaded from a database
        /// or file, so every instance describes the same table.
        /// </summary>
        public SUNDRY()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen and the next column starts two bytes
            // later, so Sundry runs 0 to 7 and Description starts at 9 and ends at 9 + 31 = 40. A
            // char(n) column gets lMaxLen n + 1 and every siType 2 column gets 8. Changing one
            // width shifts every later column and the table's lRecSize.
            SUNDRY_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// [Sundry] [char](6) NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Sundry", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				// [Description] [char](30) NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
				// [BarCode] [char](30) NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="BarCode", siType=96, lPrec=30, lBegPos=42, lEndPos=73, lMaxLen=31 },
				// [HasLimit] [bit] NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="HasLimit", siType=2, lPrec=5, lBegPos=75, lEndPos=83, lMaxLen=8 },
				// [MaxOut] [int] NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="MaxOut", siType=2, lPrec=10, lBegPos=85, lEndPos=93, lMaxLen=8 },
				// [Level] [tinyint] NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Level", siType=2, lPrec=5, lBegPos=95, lEndPos=103, lMaxLen=8 },
				// [IsLeaf] [bit] NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="IsLeaf", siType=2, lPrec=5, lBegPos=105, lEndPos=113, lMaxLen=8 },
				// [Deleted] [bit] NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=115, lEndPos=123, lMaxLen=8 },
				// [Id] [int] NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="Id", siType=2, lPrec=10, lBegPos=125, lEndPos=133, lMaxLen=8 },
				// [Disposable] [bit] NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=10, szName="Disposable", siType=2, lPrec=5, lBegPos=135, lEndPos=143, lMaxLen=8 },
				// [Inactive] [bit] NOT NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=11, szName="Inactive", siType=2, lPrec=5, lBegPos=145, lEndPos=153, lMaxLen=8 },
				// [Amount] [money] NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=12, szName="Amount", siType=2, lPrec=0, lBegPos=155, lEndPos=163, lMaxLen=8 }
            };
            // siIdxId numbers the indexes from 1 in list order, and siColIdxId lists siColId
            // values, so { 9 } points at the Id column.
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen is 10 for this single int key; across the file, numeric key columns count 10
            // and char or varchar key columns count their length plus 3, as in 6 + 3 = 9 on the
            // next line.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SUNDRY", siIdxId = 1, szName = "SUNDRY_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 9 } });
            // This primary, unique index sits second in the list, giving it zero-based position 1,
            // which siPrimaryIdx on the table record must match.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SUNDRY", siIdxId = 2, szName = "SUNDRY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            SUNDRY_idx = tmpLirOO4Of;
            // siNumCol and siNumIdx repeat the counts of the two lists (12 and 2) and have to be
            // kept in step by hand. lRecSize is the last column's lEndPos plus 2, here 163 + 2 =
            // 165; lBufSize is a separate stored figure, larger than the record size.
            SUNDRY_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SUNDRY", siNumCol = 12, lRecSize = 165, lBufSize = 226, pColumn = SUNDRY_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SUNDRY_idx
			};
        }
    }

    /// <summary>
    /// Two char columns and a single index, which is the primary, so siPrimaryIdx is 0.
    /// </summary>
    public class SUPPLMNT
    {
        public List<dbCheckShared.stHdrOO4Ocol> SUPPLMNT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl SUPPLMNT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SUPPLMNT_tab;
        }

        public SUPPLMNT()
        {
            // Supplement spans 0 to 7 and Description 9 to 40, the same layout as the first two
            // SUNDRY columns.
            SUPPLMNT_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// [Supplement] [char](6) NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Supplement", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				// [Description] [char](30) NOT NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 }
            };
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SUPPLMNT", siIdxId = 1, szName = "SUPPLMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            SUPPLMNT_idx = tmpLirOO4Of;
            // lRecSize is 40 + 2 = 42, and siPrimaryIdx 0 points at the only index.
            SUPPLMNT_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SUPPLMNT", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = SUPPLMNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUPPLMNT_idx
			};
        }
    }

    public class SURCODE2
    {
        public List<dbCheckShared.stHdrOO4Ocol> SURCODE2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SURCODE2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl SURCODE2_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SURCODE2_tab;
        }

        public SURCODE2()
        {
            // The int column Auto comes first here at 0 to 8, so Code, char(5) with lMaxLen 6,
            // runs 10 to 16 and Description, char(25), runs 18 to 18 + 26 = 44.
            SURCODE2_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// [Auto] [int] NOT NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				// [Code] [char](5) NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Code", siType=96, lPrec=5, lBegPos=10, lEndPos=16, lMaxLen=6 },
				// [Description] [char](25) NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Description", siType=96, lPrec=25, lBegPos=18, lEndPos=44, lMaxLen=26 },
				// [Signature] [bit] NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Signature", siType=2, lPrec=5, lBegPos=46, lEndPos=54, lMaxLen=8 }
            };
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            // The non-unique Code index has lKeyLen 8, which fits the char rule 5 + 3.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 8, siColIdxId = new short[] { 2 } });
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            SURCODE2_idx = tmpLirOO4Of;
            // The primary index is second in the list, so siPrimaryIdx is 1; lRecSize is 54 + 2 =
            // 56.
            SURCODE2_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SURCODE2", siNumCol = 4, lRecSize = 56, lBufSize = 58, pColumn = SURCODE2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SURCODE2_idx
			};
        }
    }

    public class SURVEY2
    {
        public List<dbCheckShared.stHdrOO4Ocol> SURVEY2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SURVEY2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl SURVEY2_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SURVEY2_tab;
        }

        public SURVEY2()
        {
            // Six numeric columns of 8 bytes each fill 0 to 58, then Text as char(127) takes
            // lMaxLen 128 and ends at 60 + 128 = 188.
            SURVEY2_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// Auto               numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				// Category           numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Category", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
				// TopicId            numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="TopicId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
				// QuestIndex         numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="QuestIndex", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
				// Type               numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Type", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
				// Status             numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Status", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 },
				// [Text] [char](127) NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="Text", siType=96, lPrec=127, lBegPos=60, lEndPos=188, lMaxLen=128 }
            };
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            // A three-column non-unique key over Category, TopicId and QuestIndex (siColId 2, 3,
            // 4) in that order; siFldsInKey equals the array length and lKeyLen is 3 × 10 = 30.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            SURVEY2_idx = tmpLirOO4Of;
            // lRecSize is 188 + 2 = 190, and siPrimaryIdx 1 matches the primary index's second
            // place in the list.
            SURVEY2_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SURVEY2", siNumCol = 7, lRecSize = 190, lBufSize = 222, pColumn = SURVEY2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SURVEY2_idx
			};
        }
    }

    public class SWIPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> SWIPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SWIPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl SWIPE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SWIPE_tab;
        }

        public SWIPE()
        {
            // All seventeen columns are siType 2 with lMaxLen 8, so column k starts at (k - 1) ×
            // 10 and DisciplineEnd ends at 160 + 8 = 168. lPrec is 10 for Id and 5 for the rest,
            // but the width stays 8 either way.
            SWIPE_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// Id                 numeric -- 10   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				// NoOfTracks         numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="NoOfTracks", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
				// UserIDTrack        numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="UserIDTrack", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
				// UserIDStart        numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="UserIDStart", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
				// UserIDEnd          numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="UserIDEnd", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
				// PasswordTrack      numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="PasswordTrack", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8 },
				// PasswordStart      numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="PasswordStart", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8 },
				// PasswordEnd        numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="PasswordEnd", siType=2, lPrec=5, lBegPos=70, lEndPos=78, lMaxLen=8 },
				// EffectiveDateTrack numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="EffectiveDateTrack", siType=2, lPrec=5, lBegPos=80, lEndPos=88, lMaxLen=8 },
				// EffectiveDateStart numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=10, szName="EffectiveDateStart", siType=2, lPrec=5, lBegPos=90, lEndPos=98, lMaxLen=8 },
				// EffectiveDateEnd   numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=11, szName="EffectiveDateEnd", siType=2, lPrec=5, lBegPos=100, lEndPos=108, lMaxLen=8 },
				// ExpiryDateTrack    numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=12, szName="ExpiryDateTrack", siType=2, lPrec=5, lBegPos=110, lEndPos=118, lMaxLen=8 },
				// ExpiryDateStart    numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=13, szName="ExpiryDateStart", siType=2, lPrec=5, lBegPos=120, lEndPos=128, lMaxLen=8 },
				// ExpiryDateEnd      numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=14, szName="ExpiryDateEnd", siType=2, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8 },
				// DisciplineTrack    numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=15, szName="DisciplineTrack", siType=2, lPrec=5, lBegPos=140, lEndPos=148, lMaxLen=8 },
				// DisciplineStart    numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=16, szName="DisciplineStart", siType=2, lPrec=5, lBegPos=150, lEndPos=158, lMaxLen=8 },
				// DisciplineEnd      numeric -- 5   NO  
				new dbCheckShared.stHdrOO4Ocol() { siColId=17, szName="DisciplineEnd", siType=2, lPrec=5, lBegPos=160, lEndPos=168, lMaxLen=8 }
            };
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SWIPE", siIdxId = 1, szName = "SWIPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            SWIPE_idx = tmpLirOO4Of;
            // lRecSize is 168 + 2 = 170; with one index, siPrimaryIdx is 0.
            SWIPE_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SWIPE", siNumCol = 17, lRecSize = 170, lBufSize = 266, pColumn = SWIPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SWIPE_idx
			};
        }
    }

    public class SYMBOL
    {
        public List<dbCheckShared.stHdrOO4Ocol> SYMBOL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SYMBOL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl SYMBOL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SYMBOL_tab;
        }

        public SYMBOL()
        {
            // Filename, lPrec 255 and lMaxLen 256, spans 42 to 298, and CONTENT, siType 113 with
            // lPrec 1, takes a fixed 484 bytes from 340 to 824. In this file siType 96 sits on
            // each char column, 2 on each numeric, bit, int, tinyint and money column, 1 on each
            // varchar and 113 on each image column.
            SYMBOL_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// [Symbol] [char](6) NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Symbol", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				// [Description] [char](30) NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
				// [Filename] [varchar](255) NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Filename", siType=1, lPrec=255, lBegPos=42, lEndPos=298, lMaxLen=256 },
				// [MirrorToSide] [bit] NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="MirrorToSide", siType=2, lPrec=5, lBegPos=300, lEndPos=308, lMaxLen=8 },
				// [MirrorToLower] [bit] NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="MirrorToLower", siType=2, lPrec=5, lBegPos=310, lEndPos=318, lMaxLen=8 },
				// [ShowDental] [bit] NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="ShowDental", siType=2, lPrec=5, lBegPos=320, lEndPos=328, lMaxLen=8 },
				// [ShowPerio] [bit] NOT NULL,  
				new dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="ShowPerio", siType=2, lPrec=5, lBegPos=330, lEndPos=338, lMaxLen=8 },
				// [Content] [image] NULL
				new dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="CONTENT", siType=113, lPrec=1, lBegPos=340, lEndPos=824, lMaxLen=484 }
            };
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary index comes first here, so siPrimaryIdx on the table record is 0 even
            // though SYMBOL has two indexes.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // This unique entry names no key columns, so siFldsInKey and lKeyLen are 0 and
            // siColIdxId is an empty array rather than null.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SYMBOL", siIdxId = 2, szName = "SYS_IL0000035199C00008$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            SYMBOL_idx = tmpLirOO4Of;
            // lRecSize is 824 + 2 = 826, most of it from the 256-byte Filename and the 484-byte
            // CONTENT column.
            SYMBOL_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SYMBOL", siNumCol = 8, lRecSize = 826, lBufSize = 862, pColumn = SYMBOL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SYMBOL_idx
			};
        }
    }

    public class SYSBLOB
    {
        public List<dbCheckShared.stHdrOO4Ocol> SYSBLOB_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> SYSBLOB_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl SYSBLOB_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SYSBLOB_tab;
        }

        public SYSBLOB()
        {
            // Id and Type each take 8 bytes at 0 and 10, Name as varchar(255) spans 20 to 276, and
            // CONTENT takes the same fixed 484 bytes as in SYMBOL, from 278 to 762.
            SYSBLOB_col = new List<dbCheckShared.stHdrOO4Ocol>() {
				// [Id] [int] NOT NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				// [Type] [tinyint] NOT NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
				// [Name] [varchar](255) NOT NULL,
				new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Name", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256 },
				// [Content] [image] NULL
				new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="CONTENT", siType=113, lPrec=1, lBegPos=278, lEndPos=762, lMaxLen=484 }
            };
            List<dbCheckShared.stHdrOO4Oindex> tmpLirOO4Of = new List<dbCheckShared.stHdrOO4Oindex>();
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Two-column key on Type then Name; lKeyLen 268 fits 10 for the numeric Type column
            // plus 255 + 3 for Name, even though Type's lPrec is 5.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[] { 2, 3 } });
            // Like the matching SYMBOL entry, this unique index has no key columns, an empty
            // siColIdxId and zero lengths.
            tmpLirOO4Of.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 3, szName = "SYS_IL0000035183C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            SYSBLOB_idx = tmpLirOO4Of;
            // Three indexes with the primary first, so siNumIdx is 3 and siPrimaryIdx 0; lRecSize
            // is 762 + 2 = 764.
            SYSBLOB_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "SYSBLOB", siNumCol = 4, lRecSize = 764, lBufSize = 774, pColumn = SYSBLOB_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = SYSBLOB_idx
			};
        }
    }

}
