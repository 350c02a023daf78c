/*
 * Describes the fixed layouts of ten tables as in-memory metadata. Each class fills a column list
 * and a one-entry index list through property initializers, and its constructor then wraps both
 * lists in a table header that GetTableDefn returns. Every position, length and count is a
 * literal, so the numbers inside a class must be kept consistent by hand. The same arithmetic
 * holds in all ten classes: each column spans lMaxLen bytes from lBegPos to lEndPos, the next
 * column starts two bytes after the previous lEndPos, and lRecSize is the last lEndPos plus two.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Nothing here is static, so each instance builds its own lists and header and shares no
    /// column or index objects with another instance.
    /// </summary>
    public class OBLIGATE
    {
        /// <summary>
        /// Worked layout: CompLevel has lPrec 6 and lMaxLen 7, so it spans 0 to 7. Template begins
        /// two bytes later at 9 and ends at 16. The two siType 2 columns take 8 bytes each whatever
        /// their lPrec, giving 18 to 26 and 28 to 36. In every siType 96 column in these classes,
        /// lMaxLen is lPrec plus one.
        /// </summary>
        public List<stHdrOO4Ocol> OBLIGATE_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
            new() { siColId = 3, szName = "MinNumber", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
            new() { siColId = 4, szName = "Option", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
        };

        /// <summary>
        /// siColIdxId lists siColId values in key order, not column order, so the key runs
        /// CompLevel, Option, Template. lKeyLen is the sum of lMaxLen plus two for each key column:
        /// 9 + 10 + 9 = 28. siFldsInKey must match the three ids.
        /// </summary>
        public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "OBLIGATE", siIdxId = 1, szName = "OBLIGATE_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = [1, 4, 2]}
        };

        /// <summary>
        /// Set in the constructor to a header that holds the same list instances as OBLIGATE_col
        /// and OBLIGATE_idx. Items edited in those lists therefore show through the header, but
        /// assigning a new list to either property afterwards leaves the header holding the old
        /// one.
        /// </summary>
        public stHdrOO4Otbl OBLIGATE_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor, or whatever was later assigned to
        /// OBLIGATE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLIGATE_tab;
        }
        /// <summary>
        /// Property initializers run before this body, so both lists already exist when they are
        /// passed in. siNumCol 4 must equal the column count, and lRecSize 38 is the last lEndPos
        /// 36 plus two.
        /// </summary>
        public OBLIGATE() { OBLIGATE_tab = new stHdrOO4Otbl() { szTableName = "OBLIGATE", siNumCol = 4, lRecSize = 38, lBufSize = 50, pColumn = OBLIGATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLIGATE_idx }; }
    }
    public class OBLITEM
    {
        /// <summary>
        /// OBLITEM shares CompLevel at 0 to 7 with OBLIGATE, but here Option is the third column,
        /// at 18 to 26.
        /// </summary>
        public List<stHdrOO4Ocol> OBLITEM_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() { siColId = 2, szName = "PriorLevel", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
            new() { siColId = 3, szName = "Option", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
        };

        /// <summary>
        /// The key order is CompLevel, Option, PriorLevel, so the lengths add as 9 + 10 + 9 = 28,
        /// the same total as OBLIGATE's key.
        /// </summary>
        public List<stHdrOO4Oindex> OBLITEM_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "OBLITEM", siIdxId = 1, szName = "OBLITEM_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = [1,3,2]},
        };

        public stHdrOO4Otbl OBLITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLITEM_tab;
        }
        /// <summary>
        /// siNumCol is 3, and lRecSize 28 is the last lEndPos 26 plus two.
        /// </summary>
        public OBLITEM() { OBLITEM_tab = new stHdrOO4Otbl() { szTableName = "OBLITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = OBLITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLITEM_idx }; }
    }
    public class OBLOPT
    {
        /// <summary>
        /// Description is the widest column in these classes: lPrec 50 gives lMaxLen 51, running
        /// from 19 to 70, which makes lRecSize 72.
        /// </summary>
        public List<stHdrOO4Ocol> OBLOPT_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() { siColId = 2, szName = "Option", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
            new() { siColId = 3, szName = "Description", siType = 96, lPrec = 50, lBegPos = 19, lEndPos = 70, lMaxLen = 51 },
        };

        /// <summary>
        /// The two-part key covers only CompLevel and Option, leaving Description out: 9 + 10 = 19.
        /// </summary>
        public List<stHdrOO4Oindex> OBLOPT_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "OBLOPT", siIdxId = 1, szName = "OBLOPT_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = [1,2]},
        };

        public stHdrOO4Otbl OBLOPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLOPT_tab;
        }
        public OBLOPT() { OBLOPT_tab = new stHdrOO4Otbl() { szTableName = "OBLOPT", siNumCol = 3, lRecSize = 72, lBufSize = 82, pColumn = OBLOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBLOPT_idx }; }
    }
    public class OCCUPATE
    {
        /// <summary>
        /// A single text column. lKeyLen and lRecSize are both 33 because the key is the whole
        /// record: 31 + 2.
        /// </summary>
        public List<stHdrOO4Ocol> OCCUPATE_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "Occupation", siType = 96, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
        };

        public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "OCCUPATE", siIdxId = 1, szName = "OCCUPATE_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = [1]},
        };

        public stHdrOO4Otbl OCCUPATE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OCCUPATE_tab;
        }
        public OCCUPATE() { OCCUPATE_tab = new stHdrOO4Otbl() { szTableName = "OCCUPATE", siNumCol = 1, lRecSize = 33, lBufSize = 34, pColumn = OCCUPATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OCCUPATE_idx }; }
    }
    public class ODEXTRSN
    {
        /// <summary>
        /// Same layout as OCCUPATE except that siType is 1 rather than 96. lMaxLen still follows
        /// lPrec plus one, 30 to 31.
        /// </summary>
        public List<stHdrOO4Ocol> ODEXTRSN_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
        };

        public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "ODEXTRSN", siIdxId = 1, szName = "ODEXTRSN_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = [1]},
        };

        public stHdrOO4Otbl ODEXTRSN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODEXTRSN_tab;
        }
        public ODEXTRSN() { ODEXTRSN_tab = new stHdrOO4Otbl() { szTableName = "ODEXTRSN", siNumCol = 1, lRecSize = 33, lBufSize = 34, pColumn = ODEXTRSN_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODEXTRSN_idx }; }
    }
    public class ODLIMITS
    {
        /// <summary>
        /// The siType 12 Date column takes 8 bytes, from 29 to 37, just as the siType 2 columns do,
        /// despite its lPrec of 1.
        /// </summary>
        public List<stHdrOO4Ocol> ODLIMITS_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() { siColId = 2, szName = "Limit", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
            new() { siColId = 3, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            new() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
        };

        /// <summary>
        /// Keyed on Overdue alone: 7 + 2 = 9.
        /// </summary>
        public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "ODLIMITS", siIdxId = 1, szName = "ODLIMITS_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = [1]},
        };

        public stHdrOO4Otbl ODLIMITS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODLIMITS_tab;
        }
        public ODLIMITS() { ODLIMITS_tab = new stHdrOO4Otbl() { szTableName = "ODLIMITS", siNumCol = 4, lRecSize = 39, lBufSize = 58, pColumn = ODLIMITS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODLIMITS_idx }; }
    }
    public class ODMSGRCP
    {
        /// <summary>
        /// The key column here is a siType 2 value of 8 bytes, so the key length is 10 rather than
        /// the 9 of a six-character text key.
        /// </summary>
        public List<stHdrOO4Ocol> ODMSGRCP_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "OdMsgRcp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new() { siColId = 2, szName = "OdueMsg", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new() { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            new() { siColId = 4, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 29, lEndPos = 36, lMaxLen = 7 },
        };

        /// <summary>
        /// siFldsInKey 1 and the single id in siColIdxId make OdMsgRcp the whole key; the other
        /// three columns are not indexed.
        /// </summary>
        public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "ODMSGRCP", siIdxId = 1, szName = "ODMSGRCP_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]},
        };

        public stHdrOO4Otbl ODMSGRCP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGRCP_tab;
        }
        public ODMSGRCP() { ODMSGRCP_tab = new stHdrOO4Otbl() { szTableName = "ODMSGRCP", siNumCol = 4, lRecSize = 38, lBufSize = 46, pColumn = ODMSGRCP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODMSGRCP_idx }; }
    }
    public class ODMSGSNT
    {
        /// <summary>
        /// Producer is siType 96 with lPrec 10, so it takes 11 bytes, from 20 to 31. The chain of
        /// two-byte gaps ends at Date, 62 to 70, giving lRecSize 72. In ODUEMSG a column of the
        /// same name is siType 2, because types are set per table.
        /// </summary>
        public List<stHdrOO4Ocol> ODMSGSNT_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "OdMsgSnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new() { siColId = 3, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
            new() { siColId = 4, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 33, lEndPos = 40, lMaxLen = 7 },
            new() { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new() { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new() { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
        };

        public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "ODMSGSNT", siIdxId = 1, szName = "ODMSGSNT_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = [1]},
        };

        public stHdrOO4Otbl ODMSGSNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGSNT_tab;
        }
        /// <summary>
        /// siNumCol 7 matches the seven entries above. Adding a column means updating this count,
        /// lRecSize and every later lBegPos and lEndPos by hand.
        /// </summary>
        public ODMSGSNT() { ODMSGSNT_tab = new stHdrOO4Otbl() { szTableName = "ODMSGSNT", siNumCol = 7, lRecSize = 72, lBufSize = 98, pColumn = ODMSGSNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODMSGSNT_idx }; }
    }
    public class ODUEMSG
    {
        /// <summary>
        /// After OdueMsg at 0 to 7, each of the four siType 2 columns takes 8 bytes plus the
        /// two-byte gap, so they start at 9, 19, 29 and 39. The last ends at 47, giving lRecSize
        /// 49.
        /// </summary>
        public List<stHdrOO4Ocol> ODUEMSG_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "OdueMsg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() { siColId = 2, szName = "Producer", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
            new() { siColId = 3, szName = "GroupLeader", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            new() { siColId = 4, szName = "PatientManager", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new() { siColId = 5, szName = "OtherRecipients", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
        };

        public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "ODUEMSG", siIdxId = 1, szName = "ODUEMSG_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = [1]},
        };

        public stHdrOO4Otbl ODUEMSG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ODUEMSG_tab;
        }
        public ODUEMSG() { ODUEMSG_tab = new stHdrOO4Otbl() { szTableName = "ODUEMSG", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = ODUEMSG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ODUEMSG_idx }; }
    }
    public class OFCHARGE
    {
        /// <summary>
        /// Amount is the only column in these classes with lPrec 0, yet as a siType 2 column it
        /// still takes 8 bytes, from 75 to 83. So lMaxLen for siType 2 does not follow lPrec.
        /// </summary>
        public List<stHdrOO4Ocol> OFCHARGE_col { set; get; } = new()
        {
            new() { siColId = 1, szName = "OfficeCharge", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new() { siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
            new() { siColId = 4, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
            new() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
            new() { siColId = 6, szName = "IsPrepay", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
            new() { siColId = 7, szName = "Taxable", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
        };

        /// <summary>
        /// Only OfficeCharge is keyed, so the descriptions and flags do not affect the key length
        /// of 7 + 2 = 9.
        /// </summary>
        public List<stHdrOO4Oindex> OFCHARGE_idx { get; set; } = new()
        {
            new stHdrOO4Oindex() { szTableName = "OFCHARGE", siIdxId = 1, szName = "OFCHARGE_PRIMARY" ,siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = [1]},
        };

        public stHdrOO4Otbl OFCHARGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OFCHARGE_tab;
        }
        /// <summary>
        /// lRecSize 115 is Taxable's lEndPos 113 plus two. siPrimaryIdx is 0 here as in every
        /// class, while the single index entry's siIdxId is 1.
        /// </summary>
        public OFCHARGE() { OFCHARGE_tab = new stHdrOO4Otbl() { szTableName = "OFCHARGE", siNumCol = 7, lRecSize = 115, lBufSize = 146, pColumn = OFCHARGE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OFCHARGE_idx }; }
    }
}
