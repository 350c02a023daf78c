/*
 * Holds the fixed layouts of nine tables. Each class's constructor builds three things in order: a
 * list of column descriptors, a list of index descriptors, and a table descriptor whose pColumn
 * and pIndex are set from those two lists. GetTableDefn returns that table descriptor. A column
 * descriptor gives a 1-based siColId, a type code, a precision and a byte span in the record
 * (lBegPos to lEndPos, lMaxLen bytes long). An index descriptor names its key columns by siColId
 * in siColIdxId. The classes share no state, and each new instance builds its own lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// Layout of CONSINIT. Columns are packed with a 2-byte gap: each lBegPos is the previous
    /// lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Consent starts at 8 + 2 =
    /// 10 and ends at 10 + 7 = 17.
    /// </summary>
    public class CONSINIT
    {

        /// <summary>
        /// Entries are listed in siColId order, and siNumCol in the table descriptor is set to the
        /// number of entries, 6 here.
        /// </summary>
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        public stHdrOO4Otbl CONSINIT_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built by the constructor, or whatever was last assigned through
        /// the public CONSINIT_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }
        /// <summary>
        /// Both lists must be assigned before the table descriptor is built, because its
        /// initializer reads CONSINIT_col and CONSINIT_idx; in the other order pColumn and pIndex
        /// would receive null.
        /// </summary>
        public CONSINIT()
        {

            // Type 2 columns here take 8 bytes whatever their lPrec (10 or 5). Type 1 and type 96
            // columns take lPrec + 1 bytes, so Description, with lPrec 255, has lMaxLen 256 and
            // spans 49 to 49 + 256 = 305.
            CONSINIT_col = new List<stHdrOO4Ocol>
            {
    new stHdrOO4Ocol {				siColId=1,   szName="ConsInit",			siType=2,	lPrec=10,	lBegPos=0,	lEndPos=8,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=2,   szName="Consent",			siType=96,	lPrec=6,	lBegPos=10,	lEndPos=17,	lMaxLen=7	},
    new stHdrOO4Ocol {				siColId=3,   szName="Page",				siType=2,	lPrec=5,	lBegPos=19,	lEndPos=27,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=4,   szName="Order",			siType=2,	lPrec=5,	lBegPos=29,	lEndPos=37,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=5,   szName="Required",         siType=2,   lPrec=5,    lBegPos=39,  lEndPos=47,  lMaxLen=8   },
    new stHdrOO4Ocol {				siColId=6,   szName="Description",		siType=1,	lPrec=255,	lBegPos=49,	lEndPos=305,lMaxLen=256	}
            };
            CONSINIT_idx = new List<stHdrOO4Oindex>
            {
    new stHdrOO4Oindex {
                // The single index is primary and unique and keys on siColId 1 (ConsInit). lKeyLen
                // 10 is the value this file gives every one-column key over an 8-byte integer
                // column.
                szTableName = "CONSINIT",
                siIdxId     = 1,
                szName      = "CONSINIT_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] { 1 }
            }
            };
            // lRecSize is the last lEndPos plus 2 (305 + 2 = 307), and siPrimaryIdx 0 refers to
            // the first and only entry of CONSINIT_idx.
            CONSINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSINIT",
                siNumCol = 6,
                lRecSize = 307,
                lBufSize = 326,
                pColumn = CONSINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSINIT_idx
            };
        }
    }

    /// <summary>
    /// Layout of CONSREQ: five columns keyed on the 8-byte ConsReq column, built the same way as
    /// CONSINIT.
    /// </summary>
    public class CONSREQ
    {
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }

        /// <summary>
        /// Returns the descriptor assigned in the constructor unless CONSREQ_tab has been
        /// reassigned since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSREQ_tab;
        }
        /// <summary>
        /// The column and index lists must come first, since the table initializer reads both
        /// properties.
        /// </summary>
        public CONSREQ()
        {
            // The text columns take lPrec + 1 bytes: Description spans 10 to 10 + 31 = 41, and
            // Function spans 62 to 62 + 51 = 113.
            CONSREQ_col = new List<stHdrOO4Ocol>
            {
    new stHdrOO4Ocol {				siColId=1,   szName="ConsReq",			    siType=2,	lPrec=10,	lBegPos=0,	    lEndPos=8,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=2,   szName="Description",			siType=1,	lPrec=30,	lBegPos=10,	    lEndPos=41,lMaxLen=31	},
    new stHdrOO4Ocol {				siColId=3,   szName="RuleType",			    siType=2,	lPrec=5,	lBegPos=43,	lEndPos=51,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=4,   szName="Consent",			    siType=96,	lPrec=6,	lBegPos=53,	    lEndPos=60,	lMaxLen=7	},
    new stHdrOO4Ocol {				siColId=5,   szName="Function",			    siType=1,	lPrec=50,	lBegPos=62,     lEndPos=113,lMaxLen=51	},
            };
            CONSREQ_idx = new List<stHdrOO4Oindex>
            {
    new stHdrOO4Oindex {
                // Keys on siColId 1 (ConsReq); siFldsInKey 1 matches the one-entry siColIdxId
                // array.
                szTableName = "CONSREQ",
                siIdxId     = 1,
                szName      = "CONSREQ_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] { 1 }
            }
            };
            // lRecSize is 113 + 2 = 115, two bytes past the end of Function.
            CONSREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSREQ",
                siNumCol = 5,
                lRecSize = 115,
                lBufSize = 126,
                pColumn = CONSREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSREQ_idx
            };
        }
    }

    /// <summary>
    /// Layout of CONSSIG: six columns keyed on the 8-byte ConsentSig column.
    /// </summary>
    public class CONSSIG
    {
        public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
        public stHdrOO4Otbl CONSSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSSIG_tab;
        }

        /// <summary>
        /// Builds columns, then the index, then the table descriptor that refers to both lists.
        /// </summary>
        public CONSSIG()
        {
            // Signee, with lPrec 30, takes 31 bytes from 29 to 60; the next column starts two
            // bytes later at 62.
            CONSSIG_col = new List<stHdrOO4Ocol>
            {
    new stHdrOO4Ocol {				siColId=1,   szName="ConsentSig",			siType=2,	lPrec=10,	lBegPos=0,	lEndPos=8,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=2,	 szName="Consent",				siType=96,	lPrec=6,	lBegPos=10,	    lEndPos=17,	lMaxLen=7	},
    new stHdrOO4Ocol {				siColId=3,   szName="Order",				siType=2,	lPrec=5,	lBegPos=19,	lEndPos=27,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=4,   szName="Signee",				siType=1,	lPrec=30,	lBegPos=29,	lEndPos=60,	lMaxLen=31	},
    new stHdrOO4Ocol {				siColId=5,   szName="Required",				siType=2,	lPrec=5,	lBegPos=62,	lEndPos=70,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=6,   szName="NameRequired",			siType=2,	lPrec=5,	lBegPos=72,	lEndPos=80,	lMaxLen=8	}
            };
            CONSSIG_idx = new List<stHdrOO4Oindex>
            {
    new stHdrOO4Oindex {
                // Keys on siColId 1 (ConsentSig) with lKeyLen 10, like the other one-column
                // integer keys.
                szTableName = "CONSSIG",
                siIdxId     = 1,
                szName      = "CONSSIG_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] { 1 }
            }
            };
            // lRecSize is the NameRequired end position plus 2: 80 + 2 = 82.
            CONSSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSSIG",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = CONSSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSSIG_idx
            };
        }
    }

    /// <summary>
    /// Layout of CONSULTS: four columns keyed on the integer Id column.
    /// </summary>
    public class CONSULTS
    {
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSULTS_tab;
        }

        /// <summary>
        /// Assigns the lists before the table descriptor, which reads both properties.
        /// </summary>
        public CONSULTS()
        {
            // Id has lPrec 5 yet still spans 8 bytes like every type 2 column in this file. The
            // type 96 columns take lPrec + 1 bytes: Desc takes 21 and ShortDesc takes 4.
            CONSULTS_col = new List<stHdrOO4Ocol>
            {
    new stHdrOO4Ocol {				siColId=1,   szName="Id",			        siType=2,	lPrec=5,	lBegPos=0,	    lEndPos=8,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=2,   szName="Desc",			        siType=96,	lPrec=20,	lBegPos=10,	    lEndPos=31,	lMaxLen=21	},
    new stHdrOO4Ocol {				siColId=3,   szName="ReqApprove",			siType=2,	lPrec=5,	lBegPos=33,	lEndPos=41,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=4,   szName="ShortDesc",			siType=96,	lPrec=3,	lBegPos=43,	lEndPos=47,	lMaxLen=4	}
            };
            CONSULTS_idx = new List<stHdrOO4Oindex>
            {
    new stHdrOO4Oindex {
                // lKeyLen is 10 even though the key column Id has lPrec 5, the same value used for
                // the lPrec 10 integer keys.
                szTableName = "CONSULTS",
                siIdxId     = 1,
                szName      = "CONSULTS_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] { 1 }
            }
            };
            // lRecSize is 47 + 2 = 49, two bytes past the end of ShortDesc.
            CONSULTS_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSULTS",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 58,
                pColumn = CONSULTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSULTS_idx
            };
        }
    }

    /// <summary>
    /// Layout of CONTINIT: four integer columns with a two-column primary key.
    /// </summary>
    public class CONTINIT
    {
        public List<stHdrOO4Ocol> CONTINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONTINIT_idx { get; set; }
        public stHdrOO4Otbl CONTINIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONTINIT_tab;
        }

        /// <summary>
        /// The column and index lists are assigned first because the table initializer reads them.
        /// </summary>
        public CONTINIT()
        {
            /* ---------- Column definitions ---------- */
            CONTINIT_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Contract", siType = 2,  lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 2, szName = "Page",     siType = 2,  lPrec = 5,  lBegPos = 10, lEndPos = 18, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 3, szName = "Order",    siType = 2,  lPrec = 5,  lBegPos = 20, lEndPos = 28, lMaxLen = 8  },
            new stHdrOO4Ocol { siColId = 4, szName = "PtSig",    siType = 2,  lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8  }
            };

            /* ---------- Index definitions ---------- */
            CONTINIT_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex
            {
                // The key is composite over siColId 1 and 4 (Contract and PtSig), so siFldsInKey
                // is 2 and lKeyLen is 20, twice the one-column value. siUnique 1 here covers the
                // pair of columns.
                szTableName = "CONTINIT",
                siIdxId     = 1,
                szName      = "CONTINIT_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 2,
                lKeyLen     = 20,
                siColIdxId  = new short[] { 1, 4 }
            }
            };

            /* ---------- Table definition ---------- */
            CONTINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONTINIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CONTINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONTINIT_idx
            };
        }
    }

    /// <summary>
    /// Layout of CONTRACT, the widest table here: 17 columns and two indexes.
    /// </summary>
    public class CONTRACT
    {
        public List<stHdrOO4Ocol> CONTRACT_col { get; set; }
        public List<stHdrOO4Oindex> CONTRACT_idx { get; set; }
        public stHdrOO4Otbl CONTRACT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONTRACT_tab;
        }

        /// <summary>
        /// Builds the 17 columns and both indexes before the table descriptor that refers to them.
        /// </summary>
        public CONTRACT()
        {
            // The type 12 columns (Date, ExpiryDate, AddDateTime) take 8 bytes with lPrec 1.
            // CONTENT, type 113, spans 484 bytes from 50 to 534, so Audit starts at 536.
            CONTRACT_col = new List<stHdrOO4Ocol>
            {
    new stHdrOO4Ocol {				siColId=1,   szName="Contract",		        siType=2	, 	lPrec=10,	lBegPos=0,	    lEndPos=8,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=2,   szName="Type",			        siType=2	, 	lPrec=5,	lBegPos=10,	    lEndPos=18,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=3,   szName="Date",			        siType=12	, 	lPrec=1,	lBegPos=20,	    lEndPos=28,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=4,   szName="Patient",		        siType=2	, 	lPrec=10,	lBegPos=30,	    lEndPos=38,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=5,   szName="PtSig",		        siType=2	, 	lPrec=10,	lBegPos=40,	    lEndPos=48,	lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=6,   szName="CONTENT",		        siType=113	, 	lPrec=1,	lBegPos=50,	    lEndPos=534,lMaxLen=484	},
    new stHdrOO4Ocol {				siColId=7,   szName="Audit",		        siType=2	, 	lPrec=10,	lBegPos=536,	lEndPos=544,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=8,   szName="AtTab",		        siType=2	, 	lPrec=10,	lBegPos=546,	lEndPos=554,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=9,   szName="Consent",		        siType=96	, 	lPrec=6,    lBegPos=556,	lEndPos=563,lMaxLen=7	},
    new stHdrOO4Ocol {				siColId=10,  szName="ExpiryDate",	        siType=12	, 	lPrec=1,	lBegPos=565,	lEndPos=573,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=11,  szName="Deleted",		        siType=2	, 	lPrec=5,    lBegPos=575,	lEndPos=583,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=12,  szName="DelAudit",		        siType=2	, 	lPrec=10,   lBegPos=585,	lEndPos=593,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=13,  szName="Denied",		        siType=2	, 	lPrec=5,    lBegPos=595,	lEndPos=603,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=14,  szName="SigStatus",	        siType=2	, 	lPrec=5,    lBegPos=605,	lEndPos=613,lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=15,  szName="FileExt",		        siType=1	, 	lPrec=32,	lBegPos=615,	lEndPos=648,lMaxLen=33	},
    new stHdrOO4Ocol {				siColId=16,  szName="Description",	        siType=1	, 	lPrec=80,	lBegPos=650,	lEndPos=731,lMaxLen=81	},
    new stHdrOO4Ocol {				siColId=17,  szName="AddDateTime",	        siType=12	, 	lPrec=1,	lBegPos=733,	lEndPos=741,lMaxLen=8	}
            };
            CONTRACT_idx = new List<stHdrOO4Oindex>
            {
    new stHdrOO4Oindex {
                // A non-primary, non-unique index with siFldsInKey 3. The first two siColIdxId
                // entries name Patient (4) and Type (2). It is listed before the primary index,
                // which affects siPrimaryIdx below.
                szTableName = "CONTRACT",
                siIdxId     = 1,
                szName      = "CONTRACT_PATTYPEDATEKEY",
                siPrimary   = 0,
                siUnique    = 0,
                siFldsInKey = 3,
                lKeyLen     = 20,
                siColIdxId  = new short[] { 4, 2, 0 }
            },
    new stHdrOO4Oindex {
                szTableName = "CONTRACT",
                siIdxId     = 2,
                szName      = "CONTRACT_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] { 1 }
            }
            };
            // siPrimaryIdx 1 matches the zero-based position of CONTRACT_PRIMARY in CONTRACT_idx,
            // while that index's own siIdxId is 2. siNumIdx 2 equals the list count, and lRecSize
            // is 741 + 2 = 743.
            CONTRACT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONTRACT",
                siNumCol = 17,
                lRecSize = 743,
                lBufSize = 818,
                pColumn = CONTRACT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CONTRACT_idx
            };
        }
    }
    /// <summary>
    /// Layout of CONTSIG: four columns with a composite key on Contract and PtSig.
    /// </summary>
    public class CONTSIG
    {
        public List<stHdrOO4Ocol> CONTSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }
        public stHdrOO4Otbl CONTSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONTSIG_tab;
        }

        /// <summary>
        /// Assigns the lists before the table descriptor, which reads both properties.
        /// </summary>
        public CONTSIG()
        {
            // Two text columns sit between the integers: Signee takes 31 bytes (10 to 41) and Name
            // takes 61 bytes (43 to 104), so PtSig begins at 106.
            CONTSIG_col = new List<stHdrOO4Ocol>
            {
    new stHdrOO4Ocol {				siColId=1,   szName="Contract",		        siType=2	, 	lPrec=10,	lBegPos=0,	lEndPos=8,	    lMaxLen=8	},
    new stHdrOO4Ocol {				siColId=2,   szName="Signee",		        siType=1	, 	lPrec=30,	lBegPos=10,	lEndPos=41,	    lMaxLen=31	},
    new stHdrOO4Ocol {				siColId=3,   szName="Name",			        siType=1	, 	lPrec=60,	lBegPos=43,	lEndPos=104,    lMaxLen=61	},
    new stHdrOO4Ocol {				siColId=4,   szName="PtSig",		        siType=2	, 	lPrec=10,	lBegPos=106,	lEndPos=114,    lMaxLen=8	}
            };
            CONTSIG_idx = new List<stHdrOO4Oindex>
            {
    new stHdrOO4Oindex {
                // Like CONTINIT, the key pairs siColId 1 and 4 (Contract, PtSig), with siFldsInKey
                // 2 and lKeyLen 20.
                szTableName = "CONTSIG",
                siIdxId     = 1,
                szName      = "CONTSIG_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 2,
                lKeyLen     = 20,
                siColIdxId  = new short[] {1,4}
            }
            };
            // lRecSize is the PtSig end position plus 2: 114 + 2 = 116.
            CONTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "CONTSIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = CONTSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONTSIG_idx
            };
        }
    }

    /// <summary>
    /// Layout of COUNTRY: the only table here whose primary key is a text column.
    /// </summary>
    public class COUNTRY
    {
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
        public stHdrOO4Otbl COUNTRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COUNTRY_tab;
        }

        /// <summary>
        /// Column and index lists first, then the table descriptor that reads them.
        /// </summary>
        public COUNTRY()
        {
            // Country is type 96 with lPrec 30, so it takes 31 bytes from 0 to 31, and
            // UseAddressCheck starts at 33.
            COUNTRY_col = new List<stHdrOO4Ocol>
            { 
                new stHdrOO4Ocol { siColId = 1, szName = "Country",            siType = 96,    lPrec = 30,     lBegPos = 0,    lEndPos = 31,   lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 2, szName = "UseAddressCheck",    siType = 2,     lPrec = 5,      lBegPos = 33,   lEndPos = 41,   lMaxLen = 8 }
            };
            // The key on Country has lKeyLen 33, not the 10 used for the integer keys elsewhere in
            // this file.
            COUNTRY_idx = new List<stHdrOO4Oindex>
            { 
                new stHdrOO4Oindex { szTableName = "COUNTRY", siIdxId = 1, szName = "COUNTRY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 1 } }
            };
            // lRecSize is 41 + 2 = 43, two bytes past the end of UseAddressCheck.
            COUNTRY_tab = new stHdrOO4Otbl
            {
                szTableName = "COUNTRY",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 50,
                pColumn = COUNTRY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COUNTRY_idx
            };
        }
    }

    /// <summary>
    /// Layout of COVERAGE: six columns keyed on the integer Coverage column.
    /// </summary>
    public class COVERAGE
    {
        public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
        public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
        public stHdrOO4Otbl COVERAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERAGE_tab;
        }

        /// <summary>
        /// The lists are assigned first because the table initializer reads COVERAGE_col and
        /// COVERAGE_idx.
        /// </summary>
        public COVERAGE()
        {
            // Description is type 96 with lPrec 30 and takes 31 bytes; the five integer columns
            // take 8 bytes each whatever their lPrec.
            COVERAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Coverage",      siType = 2,  lPrec = 10, lBegPos = 0,  lEndPos = 8,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description",   siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit",         siType = 2,  lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order",         siType = 2,  lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive",      siType = 2,  lPrec = 5,  lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsRider",       siType = 2,  lPrec = 5,  lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
            };
            // Keys on siColId 1 (Coverage) with lKeyLen 10.
            COVERAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "COVERAGE", siIdxId = 1, szName = "COVERAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siNumCol 6 and siNumIdx 1 equal the entry counts of the two lists, and siPrimaryIdx
            // 0 refers to the only index.
            COVERAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERAGE",
                siNumCol = 6,
                lRecSize = 83,
                lBufSize = 106,
                pColumn = COVERAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVERAGE_idx
            };
        }
    }
}
