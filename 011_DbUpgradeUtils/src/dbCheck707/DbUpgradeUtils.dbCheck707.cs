/*
 * Defines the fixed schemas of two tables, each as a class whose constructor builds a column list,
 * then an index list, then a table header that takes both lists. Column entries give an id, a
 * name, a type code, a precision and the byte span the field takes in a fixed-length record. Index
 * entries name their key columns by column id. A caller constructs a class and reads the header
 * through GetTableDefn or reads the three public properties directly. The two classes share no
 * state, and each instance builds its own lists.
 */
namespace DbUpgradeUtils.dbCheck707 {
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Schema for TREATME2: 31 columns and seven non-primary-or-primary indexes, with the primary
    /// unique key on column 1 (Auto); every value is set in the constructor.
    /// </summary>
    public class TREATME2 {
        /// <summary>
        /// Column entries in siColId order 1 to 31; index entries point at columns by siColId, so
        /// renumbering or removing a column silently breaks any siColIdxId that names it.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TREATME2_col { get; set; }

        /// <summary>
        /// Index entries; the zero-based position of the primary index within this list is the
        /// value the header stores in siPrimaryIdx.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TREATME2_idx { get; set; }

        /// <summary>
        /// Header assembled last in the constructor, after the column and index lists exist.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TREATME2_tab { get; set; }

        /// <summary>
        /// Returns whatever TREATME2_tab holds now; since the property has a public setter, a
        /// caller that replaced it gets the replacement, not the constructor's header.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return this.TREATME2_tab;
        }

        public TREATME2() {
            // Layout rule held by every entry: lEndPos minus lBegPos equals lMaxLen, and the next
            // column begins two bytes past the previous end. Example: Phase spans 130 to 133 with
            // lMaxLen 3, so Seq starts at 135; Provider spans 145 to 156 with lMaxLen 11, so
            // Custom1 starts at 158. Widening one column means shifting every later lBegPos and
            // lEndPos and the header's lRecSize.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> fromHeader = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                     // Column 1 is the sole key column of TREATME2_PRIMARY, the unique primary
                     // index below.
                     siColId = 1
                    ,szName = "Auto"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 0
                    ,lEndPos = 8
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 2
                    ,szName = "PId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 10
                    ,lEndPos = 18
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 3
                    ,szName = "CodeId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 20
                    ,lEndPos = 28
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 4
                    ,szName = "Days"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 30
                    ,lEndPos = 38
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 5
                    ,szName = "ModifiedDateTime"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 40
                    ,lEndPos = 48
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 6
                    ,szName = "PreId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 50
                    ,lEndPos = 58
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 7
                    ,szName = "User"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 60
                    ,lEndPos = 68
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 8
                    ,szName = "Site"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 70
                    ,lEndPos = 78
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 9
                    ,szName = "Status"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 80
                    ,lEndPos = 88
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 10
                    ,szName = "Surface"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 90
                    ,lEndPos = 98
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 11
                    ,szName = "Deleted"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 100
                    ,lEndPos = 108
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 12
                    ,szName = "Site2"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 110
                    ,lEndPos = 118
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 13
                    ,szName = "Number"
                    ,siType = 96
                    ,lPrec = 7
                    ,lBegPos = 120
                    ,lEndPos = 128
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 14
                    ,szName = "Phase"
                    ,siType = 96
                    ,lPrec = 2
                    ,lBegPos = 130
                    ,lEndPos = 133
                    ,lMaxLen = 3
                },
                new stHdrOO4Ocol {
                     siColId = 15
                    ,szName = "Seq"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 135
                    ,lEndPos = 143
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 16
                    ,szName = "Provider"
                    ,siType = 96
                    ,lPrec = 10
                    ,lBegPos = 145
                    ,lEndPos = 156
                    ,lMaxLen = 11
                },
                new stHdrOO4Ocol {
                     siColId = 17
                    ,szName = "Custom1"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 158
                    ,lEndPos = 165
                    ,lMaxLen = 7
                },
                new stHdrOO4Ocol {
                     siColId = 18
                    ,szName = "Custom2"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 167
                    ,lEndPos = 174
                    ,lMaxLen = 7
                },
                new stHdrOO4Ocol {
                     siColId = 19
                    ,szName = "ParentId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 176
                    ,lEndPos = 184
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 20
                    ,szName = "Discipline"
                    ,siType = 96
                    ,lPrec = 15
                    ,lBegPos = 186
                    ,lEndPos = 202
                    ,lMaxLen = 16
                },
                new stHdrOO4Ocol {
                     siColId = 21
                    ,szName = "TxPTx"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 204
                    ,lEndPos = 212
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 22
                    ,szName = "StationId"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 214
                    ,lEndPos = 222
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 23
                    ,szName = "Custom3"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 224
                    ,lEndPos = 231
                    ,lMaxLen = 7
                },
                new stHdrOO4Ocol {
                     siColId = 24
                    ,szName = "Custom4"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 233
                    ,lEndPos = 240
                    ,lMaxLen = 7
                },
                new stHdrOO4Ocol {
                     siColId = 25
                    ,szName = "DeletionDate"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 242
                    ,lEndPos = 250
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 26
                    ,szName = "AddDateTime"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 252
                    ,lEndPos = 260
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 27
                    ,szName = "AppUser"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 262
                    ,lEndPos = 270
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 28
                    ,szName = "AppDate"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 272
                    ,lEndPos = 280
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 29
                    ,szName = "DelAppUser"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 282
                    ,lEndPos = 290
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 30
                    ,szName = "DelAppDate"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 292
                    ,lEndPos = 300
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 31
                    ,szName = "Unit"
                    ,siType = 2
                    ,lPrec = 0
                    ,lBegPos = 302
                    ,lEndPos = 310
                    ,lMaxLen = 8
                }
            };
            // Must be assigned before the header is built, because the header initializer reads
            // this property for pColumn; reversing the order would hand it null.
            this.TREATME2_col = fromHeader;

            // Each index lists its key columns by siColId in siColIdxId, and siFldsInKey must
            // equal that array's length, e.g. 1 for {21} and 2 for {16, 28}.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> fromHeader2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on column 21 (TxPTx).
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 1
                ,szName = "TREATME2_DTXPLANID"
                ,siPrimary = 0
                ,siUnique = 0
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{21}
            });
            // Non-unique index on column 19 (ParentId).
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 2
                ,szName = "TREATME2_PARENTID"
                ,siPrimary = 0
                ,siUnique = 0
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{19}
            });
            // Non-unique index on column 2 (PId).
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 3
                ,szName = "TREATME2_PId"
                ,siPrimary = 0
                ,siUnique = 0
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{2}
            });
            // Non-unique index on column 6 (PreId).
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 4
                ,szName = "TREATME2_PREID"
                ,siPrimary = 0
                ,siUnique = 0
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{6}
            });
            // The only entry with siPrimary and siUnique both 1; being the fifth entry added, it
            // sits at zero-based position 4, which is why the header's siPrimaryIdx is 4 rather
            // than its siIdxId of 5.
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 5
                ,szName = "TREATME2_PRIMARY"
                ,siPrimary = 1
                ,siUnique = 1
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{1}
            });
            // Composite key: Provider (16) first, then AppDate (28); key column order follows the
            // array order, and lKeyLen is 23 here against 10 for every single-column index.
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 6
                ,szName = "TREATME2_PROVIDERAPPDATEKEY"
                ,siPrimary = 0
                ,siUnique = 0
                ,siFldsInKey = 2
                ,lKeyLen = 23
                ,siColIdxId = new short[]{16, 28}
            });
            // Non-unique index on column 5 (ModifiedDateTime).
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TREATME2"
                ,siIdxId = 7
                ,szName = "TREATME2_Time"
                ,siPrimary = 0
                ,siUnique = 0
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{5}
            });
            // Entries were added in case-insensitive alphabetical order of name, with siIdxId 1 to
            // 7 following that order; inserting a new index in the middle shifts the primary's
            // position and so siPrimaryIdx. Must be set before the header initializer reads it for
            // pIndex.
            this.TREATME2_idx = fromHeader2;

            // Counts are written by hand and match the lists: 31 columns and 7 indexes. lRecSize
            // 312 is the last column's lEndPos 310 plus the two-byte gap. siPrimaryIdx 4 is the
            // list position of TREATME2_PRIMARY. Nothing recomputes these, so adding a column or
            // index needs all of them updated together.
            this.TREATME2_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                 szTableName = "TREATME2"
                ,siNumCol = 31
                ,lRecSize = 312
                ,lBufSize = 458
                ,pColumn = this.TREATME2_col
                ,siNumIdx = 7
                ,siPrimaryIdx = 4
                ,pIndex = this.TREATME2_idx
            };
        }
    }

    /// <summary>
    /// Schema for TROJAUD, built the same way as TREATME2: eleven columns and one index, the unique
    /// primary key on column 1 (Id).
    /// </summary>
    public class TROJAUD {
        /// <summary>
        /// Column entries in siColId order 1 to 11; the index refers to column 1 by that id.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TROJAUD_col { get; set; }

        /// <summary>
        /// Holds a single index, so the primary sits at position 0.
        /// </summary>
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TROJAUD_idx { get; set; }

        /// <summary>
        /// Header built last in the constructor from the two lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TROJAUD_tab { get; set; }

        /// <summary>
        /// Returns the current TROJAUD_tab, which a caller may have replaced through the public
        /// setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
            return this.TROJAUD_tab;
        }

        public TROJAUD() {
            // Same layout rule as TREATME2: each span's length equals lMaxLen and a two-byte gap
            // separates columns, e.g. Id 0 to 8, UpdateDate 10 to 18, up to Action at 100 to 108.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> fromHeader = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                     // Id is the sole key column of TROJAUD_PRIMARY.
                     siColId = 1
                    ,szName = "Id"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 0
                    ,lEndPos = 8
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 2
                    ,szName = "UpdateDate"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 10
                    ,lEndPos = 18
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 3
                    ,szName = "Station"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 20
                    ,lEndPos = 28
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 4
                    ,szName = "User"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 30
                    ,lEndPos = 38
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 5
                    ,szName = "FileDate"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 40
                    ,lEndPos = 48
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 6
                    ,szName = "FileTime"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 50
                    ,lEndPos = 58
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 7
                    ,szName = "LastPurge"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 60
                    ,lEndPos = 68
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 8
                    ,szName = "PurgeCutoff"
                    ,siType = 12
                    ,lPrec = 1
                    ,lBegPos = 70
                    ,lEndPos = 78
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 9
                    ,szName = "PurgeStation"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 80
                    ,lEndPos = 88
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 10
                    ,szName = "PurgeUser"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 90
                    ,lEndPos = 98
                    ,lMaxLen = 8
                },
                new stHdrOO4Ocol {
                     siColId = 11
                    ,szName = "Action"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 100
                    ,lEndPos = 108
                    ,lMaxLen = 8
                }
            };
            // Assigned before the header initializer, which reads this property for pColumn.
            this.TROJAUD_col = fromHeader;

            // List built with Add calls rather than an initializer; the result is the same
            // one-entry list.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> fromHeader2 = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Unique primary index on column 1 (Id), one field, lKeyLen 10 like the single-column
            // indexes of TREATME2.
            fromHeader2.Add(new stHdrOO4Oindex {
                 szTableName = "TROJAUD"
                ,siIdxId = 1
                ,szName = "TROJAUD_PRIMARY"
                ,siPrimary = 1
                ,siUnique = 1
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[]{1}
            });
            // Set before the header so pIndex receives this list rather than null.
            this.TROJAUD_idx = fromHeader2;

            // Hand-kept counts match the lists: 11 columns and 1 index. lRecSize 110 is Action's
            // lEndPos 108 plus the two-byte gap, and siPrimaryIdx 0 is the position of the only
            // index.
            this.TROJAUD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                 szTableName = "TROJAUD"
                ,siNumCol = 11
                ,lRecSize = 110
                ,lBufSize = 170
                ,pColumn = this.TROJAUD_col
                ,siNumIdx = 1
                ,siPrimaryIdx = 0
                ,pIndex = this.TROJAUD_idx
            };
        }
    }


}
