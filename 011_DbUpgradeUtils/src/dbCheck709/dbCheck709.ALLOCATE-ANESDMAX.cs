/*
 * Defines the layout of six tables as fixed data. Each class builds a list of column descriptors,
 * a list of index descriptors and a table descriptor that points at both lists, and GetTableDefn
 * returns that descriptor. Property initializers run before the constructor body, so the lists
 * already exist when the constructor wires them in, and the descriptor holds those same list
 * objects rather than copies. Nothing is computed: column counts, record size, key lengths and the
 * primary-index position are literals that agree with the lists only because of the values
 * written. Every class follows the same pattern, so the rules noted on ALLOCATE apply to the
 * others.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout for ALLOCATE: ten siType 2 columns and four indexes, three of which key on column
    /// triples or a seven-column combination.
    /// </summary>
    public class ALLOCATE
    {
      /// <summary>
      /// Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes after
      /// that end, so with lMaxLen 8 the starts step by 10 (PayId 10 to 18, PayTreatment from 20).
      /// siColId runs 1 to 10 in list order and is the number index arrays refer to; inserting or
      /// widening a column means moving every later lBegPos and lEndPos and the table's lRecSize.
      /// </summary>
      public List<stHdrOO4Ocol> ALLOCATE_col { get; set; } = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() {
        // Every column here has lMaxLen 8 whatever its lPrec (5, 10 or 0 for Amount), so lPrec
        // does not set the stored width of these columns.
        siColId=1,
        szName="PayType",
        siType=2,
        lPrec=5,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=2,
        szName="PayId",
        siType=2,
        lPrec=10,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=3,
        szName="PayTreatment",
        siType=2,
        lPrec=5,
        lBegPos=20,
        lEndPos=28,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=4,
        szName="TrxType",
        siType=2,
        lPrec=5,
        lBegPos=30,
        lEndPos=38,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=5,
        szName="TrxId",
        siType=2,
        lPrec=10,
        lBegPos=40,
        lEndPos=48,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=6,
        szName="TrxTreatment",
        siType=2,
        lPrec=5,
        lBegPos=50,
        lEndPos=58,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=7,
        szName="PolicyId",
        siType=2,
        lPrec=10,
        lBegPos=60,
        lEndPos=68,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=8,
        szName="Amount",
        siType=2,
        lPrec=0,
        lBegPos=70,
        lEndPos=78,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=9,
        szName="User",
        siType=2,
        lPrec=10,
        lBegPos=80,
        lEndPos=88,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=10,
        szName="AllocateLink",
        siType=2,
        lPrec=10,
        lBegPos=90,
        lEndPos=98,
        lMaxLen=8
      }
    };
      /// <summary>
      /// siIdxId runs 1 to 4 in list order and the list is sorted by index name, which puts
      /// ALLOCATE_PRIMARY third; the table's siPrimaryIdx of 2 is that zero-based position, so
      /// adding an index ahead of it must also raise siPrimaryIdx.
      /// </summary>
      public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; } = new List<stHdrOO4Oindex>()
      { 
new stHdrOO4Oindex {
	// In every index siFldsInKey equals the length of siColIdxId, and lKeyLen is 10 per key
	// column: PAYKEY has 3 columns and 30, PRIMARY 7 and 70. siColIdxId holds siColId values
	// starting at 1, not list positions. Only PRIMARY is unique, and it spans columns 1 to 7, so
	// no two rows may share all of PayType through PolicyId even if Amount, User or AllocateLink
	// differ.
	szTableName="ALLOCATE",
	siIdxId=1,
	szName="ALLOCATE_ALLOCATELINK",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {10}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATE",
	siIdxId=2,
	szName="ALLOCATE_PAYKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=3,
	lKeyLen=30,
	siColIdxId=new short[] {1,2,3}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATE",
	siIdxId=3,
	szName="ALLOCATE_PRIMARY",
	siPrimary=1,
	siUnique=1,
	siFldsInKey=7,
	lKeyLen=70,
	siColIdxId=new short[] {1,2,3,4,5,6,7}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATE",
	siIdxId=4,
	szName="ALLOCATE_TRXKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=3,
	lKeyLen=30,
	siColIdxId=new short[] {4,5,6}
	}      };
      /// <summary>
      /// Null until the constructor runs. Because pColumn and pIndex hold the list objects
      /// themselves, edits to the existing lists show through the descriptor, but assigning a new
      /// list to ALLOCATE_col or ALLOCATE_idx afterwards does not reach it.
      /// </summary>
      public stHdrOO4Otbl ALLOCATE_tab { get; set; }
      public ALLOCATE()
      {
        // siNumCol and siNumIdx repeat the list counts, and lRecSize 100 is the last lEndPos of 98
        // plus the two-byte gap; lBufSize 154 is given as a literal rather than worked out from
        // the columns.
        ALLOCATE_tab = new stHdrOO4Otbl
        {
          szTableName= "ALLOCATE",
          siNumCol= 10,
          lRecSize=100,
          lBufSize=154,
          pColumn= ALLOCATE_col,
          siNumIdx= 4,
          siPrimaryIdx= 2,
          pIndex= ALLOCATE_idx
        };
      }
      /// <summary>
      /// Returns the descriptor built for this instance; each new ALLOCATE creates fresh lists, so
      /// instances share no column or index objects.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
        return ALLOCATE_tab;
      }
    }
    /// <summary>
    /// Layout for ALLOCATELINK, whose first column has the same name and width as the AllocateLink
    /// column that ALLOCATE and ALLOCATH each index.
    /// </summary>
    public class ALLOCATELINK
    {
      /// <summary>
      /// EntryDate differs in siType (12) and lPrec (1) but keeps lMaxLen 8 and the 10-byte step,
      /// so the record ends at 38 and lRecSize is 40.
      /// </summary>
      public List<stHdrOO4Ocol> ALLOCATELINK_col { get; set; } = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() {
        siColId=1,
        szName="AllocateLink",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=2,
        szName="TxHistoryId",
        siType=2,
        lPrec=10,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=3,
        szName="PmtHistoryId",
        siType=2,
        lPrec=10,
        lBegPos=20,
        lEndPos=28,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=4,
        szName="EntryDate",
        siType=12,
        lPrec=1,
        lBegPos=30,
        lEndPos=38,
        lMaxLen=8
      }
    };
      /// <summary>
      /// In name order PRIMARY comes second, hence siPrimaryIdx 1. The other two indexes are
      /// single-column and non-unique, so several rows may share a TxHistoryId or a PmtHistoryId.
      /// </summary>
      public List<stHdrOO4Oindex> ALLOCATELINK_idx { get; set; } = new List<stHdrOO4Oindex>()
      { 
new stHdrOO4Oindex {
	szTableName="ALLOCATELINK",
	siIdxId=1,
	szName="ALLOCATELINK_PMTHISKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {3}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATELINK",
	siIdxId=2,
	szName="ALLOCATELINK_PRIMARY",
	siPrimary=1,
	siUnique=1,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {1}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATELINK",
	siIdxId=3,
	szName="ALLOCATELINK_TXHISKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {2}
	}      };
      public stHdrOO4Otbl ALLOCATELINK_tab { get; set; }
      public ALLOCATELINK()
      {
        // siNumCol 4 and siNumIdx 3 mirror the list sizes; lBufSize 58 is stated, not computed.
        ALLOCATELINK_tab = new stHdrOO4Otbl
        {
          szTableName= "ALLOCATELINK",
          siNumCol= 4,
          lRecSize=40,
          lBufSize=58,
          pColumn= ALLOCATELINK_col,
          siNumIdx= 3,
          siPrimaryIdx= 1,
          pIndex= ALLOCATELINK_idx
        };
      }
      public stHdrOO4Otbl GetTableDefn()
      {
        return ALLOCATELINK_tab;
      }
    }
    /// <summary>
    /// Layout for ALLOCATH: ALLOCATE's columns plus a leading AllocatH column and a ModifiedDate
    /// column. Its unique key is AllocatH alone, so unlike ALLOCATE, rows repeating the same pay
    /// and transaction values are not blocked by a unique index.
    /// </summary>
    public class ALLOCATH
    {
      /// <summary>
      /// With AllocatH as column 1, each shared column's siColId rises by one and its offsets by
      /// 10, and ModifiedDate sits between Amount and User, so User and AllocateLink are ids 11 and
      /// 12 here against 9 and 10 in ALLOCATE.
      /// </summary>
      public List<stHdrOO4Ocol> ALLOCATH_col { get; set; } = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() {
        siColId=1,
        szName="AllocatH",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=2,
        szName="PayType",
        siType=2,
        lPrec=5,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=3,
        szName="PayId",
        siType=2,
        lPrec=10,
        lBegPos=20,
        lEndPos=28,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=4,
        szName="PayTreatment",
        siType=2,
        lPrec=5,
        lBegPos=30,
        lEndPos=38,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=5,
        szName="TrxType",
        siType=2,
        lPrec=5,
        lBegPos=40,
        lEndPos=48,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=6,
        szName="TrxId",
        siType=2,
        lPrec=10,
        lBegPos=50,
        lEndPos=58,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=7,
        szName="TrxTreatment",
        siType=2,
        lPrec=5,
        lBegPos=60,
        lEndPos=68,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=8,
        szName="PolicyId",
        siType=2,
        lPrec=10,
        lBegPos=70,
        lEndPos=78,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=9,
        szName="Amount",
        siType=2,
        lPrec=0,
        lBegPos=80,
        lEndPos=88,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=10,
        szName="ModifiedDate",
        siType=12,
        lPrec=1,
        lBegPos=90,
        lEndPos=98,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=11,
        szName="User",
        siType=2,
        lPrec=10,
        lBegPos=100,
        lEndPos=108,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=12,
        szName="AllocateLink",
        siType=2,
        lPrec=10,
        lBegPos=110,
        lEndPos=118,
        lMaxLen=8
      }
    };
      /// <summary>
      /// Key arrays follow the shifted ids: PAYKEY is {2,3,4} and TRXKEY {5,6,7}; copying
      /// ALLOCATE's {1,2,3} would key on AllocatH, PayType and PayId instead. PRIMARY is third in
      /// name order, matching siPrimaryIdx 2.
      /// </summary>
      public List<stHdrOO4Oindex> ALLOCATH_idx { get; set; } = new List<stHdrOO4Oindex>()
      { 
new stHdrOO4Oindex {
	szTableName="ALLOCATH",
	siIdxId=1,
	szName="ALLOCATH_ALLOCATELINK",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {12}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATH",
	siIdxId=2,
	szName="ALLOCATH_PAYKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=3,
	lKeyLen=30,
	siColIdxId=new short[] {2,3,4}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATH",
	siIdxId=3,
	szName="ALLOCATH_PRIMARY",
	siPrimary=1,
	siUnique=1,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {1}
	},
new stHdrOO4Oindex {
	szTableName="ALLOCATH",
	siIdxId=4,
	szName="ALLOCATH_TRXKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=3,
	lKeyLen=30,
	siColIdxId=new short[] {5,6,7}
	}      };
      public stHdrOO4Otbl ALLOCATH_tab { get; set; }
      public ALLOCATH()
      {
        // lRecSize 120 is AllocateLink's lEndPos of 118 plus 2; the two index counts and
        // siPrimaryIdx must change with the index list.
        ALLOCATH_tab = new stHdrOO4Otbl
        {
          szTableName= "ALLOCATH",
          siNumCol= 12,
          lRecSize=120,
          lBufSize=186,
          pColumn= ALLOCATH_col,
          siNumIdx= 4,
          siPrimaryIdx= 2,
          pIndex= ALLOCATH_idx
        };
      }
      public stHdrOO4Otbl GetTableDefn()
      {
        return ALLOCATH_tab;
      }
    }
    /// <summary>
    /// Layout for ALLOCATE's neighbour ALTPHONE, the table here with the most non-numeric column
    /// types; its one index is the unique AltPhone key, so siPrimaryIdx is 0.
    /// </summary>
    public class ALTPHONE
    {
      /// <summary>
      /// For the siType 1 and 96 columns lMaxLen is lPrec plus 1 (Description 30 to 31, Area 4 to
      /// 5), while the two-byte gap rule still holds, so offsets stop being multiples of 10:
      /// Description ends at 51 and Reference starts at 53. Widening Description by one moves every
      /// later column and lRecSize.
      /// </summary>
      public List<stHdrOO4Ocol> ALTPHONE_col { get; set; } = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() {
        siColId=1,
        szName="AltPhone",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=2,
        szName="Id",
        siType=2,
        lPrec=10,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=3,
        szName="Description",
        siType=1,
        lPrec=30,
        lBegPos=20,
        lEndPos=51,
        lMaxLen=31
      },
      new stHdrOO4Ocol() {
        siColId=4,
        szName="Reference",
        siType=96,
        lPrec=6,
        lBegPos=53,
        lEndPos=60,
        lMaxLen=7
      },
      new stHdrOO4Ocol() {
        siColId=5,
        szName="Area",
        siType=1,
        lPrec=4,
        lBegPos=62,
        lEndPos=67,
        lMaxLen=5
      },
      new stHdrOO4Ocol() {
        siColId=6,
        szName="Telephone",
        siType=1,
        lPrec=8,
        lBegPos=69,
        lEndPos=78,
        lMaxLen=9
      },
      new stHdrOO4Ocol() {
        siColId=7,
        szName="Ext",
        siType=1,
        lPrec=6,
        lBegPos=80,
        lEndPos=87,
        lMaxLen=7
      }
    };
      public List<stHdrOO4Oindex> ALTPHONE_idx { get; set; } = new List<stHdrOO4Oindex>()
      { 
new stHdrOO4Oindex {
	szTableName="ALTPHONE",
	siIdxId=1,
	szName="ALTPHONE_PRIMARY",
	siPrimary=1,
	siUnique=1,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {1}
	}      };
      public stHdrOO4Otbl ALTPHONE_tab { get; set; }
      public ALTPHONE()
      {
        // lRecSize 89 is Ext's lEndPos of 87 plus 2; lBufSize 106 is a literal.
        ALTPHONE_tab = new stHdrOO4Otbl
        {
          szTableName= "ALTPHONE",
          siNumCol= 7,
          lRecSize=89,
          lBufSize=106,
          pColumn= ALTPHONE_col,
          siNumIdx= 1,
          siPrimaryIdx= 0,
          pIndex= ALTPHONE_idx
        };
      }
      public stHdrOO4Otbl GetTableDefn()
      {
        return ALTPHONE_tab;
      }
    }
    /// <summary>
    /// Layout for ANESDELV: an id, a 30-character Name and two siType 2 columns, keyed only by its
    /// unique first column.
    /// </summary>
    public class ANESDELV
    {
      /// <summary>
      /// Name's 31-byte lMaxLen moves Order to 43 and Inactive to 53; Inactive ends at 61, giving
      /// lRecSize 63.
      /// </summary>
      public List<stHdrOO4Ocol> ANESDELV_col { get; set; } = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() {
        siColId=1,
        szName="AnesDelv",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=2,
        szName="Name",
        siType=1,
        lPrec=30,
        lBegPos=10,
        lEndPos=41,
        lMaxLen=31
      },
      new stHdrOO4Ocol() {
        siColId=3,
        szName="Order",
        siType=2,
        lPrec=5,
        lBegPos=43,
        lEndPos=51,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=4,
        szName="Inactive",
        siType=2,
        lPrec=5,
        lBegPos=53,
        lEndPos=61,
        lMaxLen=8
      }
    };
      public List<stHdrOO4Oindex> ANESDELV_idx { get; set; } = new List<stHdrOO4Oindex>()
      { 
new stHdrOO4Oindex {
	szTableName="ANESDELV",
	siIdxId=1,
	szName="ANESDELV_PRIMARY",
	siPrimary=1,
	siUnique=1,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {1}
	}      };
      public stHdrOO4Otbl ANESDELV_tab { get; set; }
      public ANESDELV()
      {
        ANESDELV_tab = new stHdrOO4Otbl
        {
          szTableName= "ANESDELV",
          siNumCol= 4,
          lRecSize=63,
          lBufSize=74,
          pColumn= ANESDELV_col,
          siNumIdx= 1,
          siPrimaryIdx= 0,
          pIndex= ANESDELV_idx
        };
      }
      public stHdrOO4Otbl GetTableDefn()
      {
        return ANESDELV_tab;
      }
    }
    /// <summary>
    /// Layout for ANESDMAX: nine siType 2 columns with a unique AnesDMax key and a non-unique key
    /// over AnesDrug, AgeFrom and AgeTo.
    /// </summary>
    public class ANESDMAX
    {
      /// <summary>
      /// MaxTotal and ErrIndiv have lPrec 0 like Amount in ALLOCATE yet keep lMaxLen 8, so the
      /// layout steps by 10 through AnesUnit at 80 to 88 and lRecSize is 90.
      /// </summary>
      public List<stHdrOO4Ocol> ANESDMAX_col { get; set; } = new List<stHdrOO4Ocol>() {
      new stHdrOO4Ocol() {
        siColId=1,
        szName="AnesDMax",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=2,
        szName="AnesDrug",
        siType=2,
        lPrec=10,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=3,
        szName="AgeFrom",
        siType=2,
        lPrec=10,
        lBegPos=20,
        lEndPos=28,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=4,
        szName="AgeTo",
        siType=2,
        lPrec=10,
        lBegPos=30,
        lEndPos=38,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=5,
        szName="MaxTotal",
        siType=2,
        lPrec=0,
        lBegPos=40,
        lEndPos=48,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=6,
        szName="WarnPerc",
        siType=2,
        lPrec=10,
        lBegPos=50,
        lEndPos=58,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=7,
        szName="ErrPerc",
        siType=2,
        lPrec=10,
        lBegPos=60,
        lEndPos=68,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=8,
        szName="ErrIndiv",
        siType=2,
        lPrec=0,
        lBegPos=70,
        lEndPos=78,
        lMaxLen=8
      },
      new stHdrOO4Ocol() {
        siColId=9,
        szName="AnesUnit",
        siType=2,
        lPrec=10,
        lBegPos=80,
        lEndPos=88,
        lMaxLen=8
      }
    };
      /// <summary>
      /// DRUGAGEFROMTOKEY is not unique, so this definition allows two rows with the same drug and
      /// age range. It sorts before PRIMARY, which puts the primary at zero-based position 1,
      /// matching siPrimaryIdx 1.
      /// </summary>
      public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; } = new List<stHdrOO4Oindex>()
      { 
new stHdrOO4Oindex {
	szTableName="ANESDMAX",
	siIdxId=1,
	szName="ANESDMAX_DRUGAGEFROMTOKEY",
	siPrimary=0,
	siUnique=0,
	siFldsInKey=3,
	lKeyLen=30,
	siColIdxId=new short[] {2,3,4}
	},
new stHdrOO4Oindex {
	szTableName="ANESDMAX",
	siIdxId=2,
	szName="ANESDMAX_PRIMARY",
	siPrimary=1,
	siUnique=1,
	siFldsInKey=1,
	lKeyLen=10,
	siColIdxId=new short[] {1}
	}      };
      public stHdrOO4Otbl ANESDMAX_tab { get; set; }
      public ANESDMAX()
      {
        // siNumCol 9 and siNumIdx 2 repeat the list counts; changing either list without updating
        // them leaves the descriptor disagreeing with its own pColumn and pIndex.
        ANESDMAX_tab = new stHdrOO4Otbl
        {
          szTableName= "ANESDMAX",
          siNumCol= 9,
          lRecSize=90,
          lBufSize=138,
          pColumn= ANESDMAX_col,
          siNumIdx= 2,
          siPrimaryIdx= 1,
          pIndex= ANESDMAX_idx
        };
      }
      /// <summary>
      /// Returns this instance's descriptor, whose pColumn and pIndex are the same lists exposed as
      /// ANESDMAX_col and ANESDMAX_idx.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
        return ANESDMAX_tab;
      }
    }
}
