/*
 * Holds fixed schema descriptions for eight tables, one class per table, all built the same way.
 * Each constructor fills a list of stHdrOO4Ocol column entries, then a list of stHdrOO4Oindex
 * index entries, and last an stHdrOO4Otbl header that points at both lists and repeats their
 * counts, record size and buffer size. GetTableDefn hands back that header. Nothing is computed at
 * run time: every offset, length and count is a literal that has to stay consistent with its
 * neighbours by hand. No state is shared between the classes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    #region stHdrOO4Oview
    /// <summary>
    /// Exposes the column list, index list and header as public settable properties. Replacing
    /// DRAPPTCD_col or DRAPPTCD_idx after construction leaves DRAPPTCD_tab holding whatever pColumn
    /// and pIndex were given at construction time.
    /// </summary>
    public class DRAPPTCD
    {
        public List<stHdrOO4Ocol> DRAPPTCD_col { get; set; }
        public List<stHdrOO4Oindex> DRAPPTCD_idx { get; set; }
        public stHdrOO4Otbl DRAPPTCD_tab { get; set; }
        /// <summary>
        /// Returns whatever DRAPPTCD_tab currently holds; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRAPPTCD_tab;
        }

        /// <summary>
        /// Every value comes from literals, and each new instance builds its own lists.
        /// </summary>
        public DRAPPTCD()
        {
     // Column offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column starts
     // two past the previous lEndPos. For example, Provider starts at 16 + 2 = 18 and ends at 18 +
     // 11 = 29, so Unit0 starts at 31. Changing one lMaxLen means shifting every later lBegPos and
     // lEndPos and the header's lRecSize.
     DRAPPTCD_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="ApptCode",siType=96,lPrec=15,lBegPos=0,lEndPos= 16,lMaxLen=16},
        new stHdrOO4Ocol{siColId= 2,szName="Provider",siType=96,lPrec=10,lBegPos=18,lEndPos= 29,lMaxLen=11},
        new stHdrOO4Ocol{siColId= 3,szName="Unit0",siType=2,lPrec=10,lBegPos=31,lEndPos= 39,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 4,szName="Unit1",siType=2,lPrec=10,lBegPos=41,lEndPos= 49,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 5,szName="Unit2",siType=2,lPrec=10,lBegPos=51,lEndPos= 59,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 6,szName="Unit3",siType=2,lPrec=10,lBegPos=61,lEndPos= 69,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 7,szName="Unit4",siType=2,lPrec=10,lBegPos=71,lEndPos= 79,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 8,szName="Unit5",siType=2,lPrec=10,lBegPos=81,lEndPos= 89,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 9,szName="Time0",siType=2,lPrec=10,lBegPos=91,lEndPos= 99,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 10,szName="Time1",siType=2,lPrec=10,lBegPos=101,lEndPos= 109,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 11,szName="Time2",siType=2,lPrec=10,lBegPos=111,lEndPos= 119,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 12,szName="Time3",siType=2,lPrec=10,lBegPos=121,lEndPos= 129,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 13,szName="Time4",siType=2,lPrec=10,lBegPos=131,lEndPos= 139,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 14,szName="Time5",siType=2,lPrec=10,lBegPos=141,lEndPos= 149,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 15,szName="PrimaryExclusive",siType=2,lPrec=5,lBegPos=151,lEndPos= 159,lMaxLen=8}
      });

      // The key covers columns 1 and 2 by siColId. lKeyLen adds two to each key column's lMaxLen,
      // giving (16 + 2) + (11 + 2) = 31.
      DRAPPTCD_idx = new List<stHdrOO4Oindex>();
      DRAPPTCD_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRAPPTCD",
          siIdxId =  1,
         szName = "DRAPPTCD_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  2,
          lKeyLen =  31,
          siColIdxId = new short[2]{1,2}
        });

        // Built last so that pColumn and pIndex receive the lists already filled above. siNumCol
        // and siNumIdx repeat the list lengths (15 and 1). lRecSize is the last lEndPos plus two
        // (159 + 2 = 161). siPrimaryIdx is the zero-based position in pIndex of the entry with
        // siPrimary set.
        DRAPPTCD_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRAPPTCD",
          siNumCol  = 15,
          lRecSize  = 161,
          lBufSize  = 242,
          pColumn = DRAPPTCD_col,
          siNumIdx  = 1,
          siPrimaryIdx  = 0,
          pIndex = DRAPPTCD_idx
        };
        }
    }
    public class DREASON
    {
        public List<stHdrOO4Ocol> DREASON_col { get; set; }
        public List<stHdrOO4Oindex> DREASON_idx { get; set; }
        public stHdrOO4Otbl DREASON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DREASON_tab;
        }

        public DREASON()
        {
     // For siType 96 columns lMaxLen is lPrec + 1 (DReason 6 to 7, Description 30 to 31). Every
     // siType 2 column in this file has lMaxLen 8, whether lPrec is 5 or 10.
     DREASON_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="DReason",siType=96,lPrec=6,lBegPos=0,lEndPos= 7,lMaxLen=7},
        new stHdrOO4Ocol{siColId= 2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos= 40,lMaxLen=31},
        new stHdrOO4Ocol{siColId= 3,szName="IsChargeable",siType=2,lPrec=5,lBegPos=42,lEndPos= 50,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 4,szName="DICharge",siType=96,lPrec=6,lBegPos=52,lEndPos= 59,lMaxLen=7},
        new stHdrOO4Ocol{siColId= 5,szName="RefundCode",siType=96,lPrec=6,lBegPos=61,lEndPos= 68,lMaxLen=7}
      });

      // Single-column key on DReason, giving lKeyLen 7 + 2 = 9.
      DREASON_idx = new List<stHdrOO4Oindex>();
      DREASON_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DREASON",
          siIdxId =  1,
         szName = "DREASON_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  1,
          lKeyLen =  9,
          siColIdxId = new short[1]{1}
        });

        // lRecSize 70 is RefundCode's lEndPos 68 plus two. lBufSize exceeds lRecSize in every
        // table here, but the gap changes from table to table (12 here, 81 for DRAPPTCD). It
        // follows no rule visible in these literals, so keep it as given.
        DREASON_tab = new stHdrOO4Otbl
        {
          szTableName  = "DREASON",
          siNumCol  = 5,
          lRecSize  = 70,
          lBufSize  = 82,
          pColumn = DREASON_col,
          siNumIdx  = 1,
          siPrimaryIdx  = 0,
          pIndex = DREASON_idx
        };
        }
    }
    public class DRUG
    {
        public List<stHdrOO4Ocol> DRUG_col { get; set; }
        public List<stHdrOO4Oindex> DRUG_idx { get; set; }
        public stHdrOO4Otbl DRUG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUG_tab;
        }

        public DRUG()
        {
     // siType 1 columns also take lMaxLen = lPrec + 1 (Description 101, FilePath 256).
     // PRINTCONTENT, the only siType 113 column, has lPrec 1 but lMaxLen 484. SideEffects is the
     // widest at 4001, which is why this record reaches 4993.
     DRUG_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="Drug",siType=96,lPrec=10,lBegPos=0,lEndPos= 11,lMaxLen=11},
        new stHdrOO4Ocol{siColId= 2,szName="Description",siType=1,lPrec=100,lBegPos=13,lEndPos= 114,lMaxLen=101},
        new stHdrOO4Ocol{siColId= 3,szName="Inactive",siType=2,lPrec=5,lBegPos=116,lEndPos= 124,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 4,szName="DoseRequired",siType=2,lPrec=5,lBegPos=126,lEndPos= 134,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 5,szName="BlockPrint",siType=2,lPrec=5,lBegPos=136,lEndPos= 144,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 6,szName="FilePath",siType=1,lPrec=255,lBegPos=146,lEndPos= 402,lMaxLen=256},
        new stHdrOO4Ocol{siColId= 7,szName="PRINTCONTENT",siType=113,lPrec=1,lBegPos=404,lEndPos= 888,lMaxLen=484},
        new stHdrOO4Ocol{siColId= 8,szName="NumericQty",siType=2,lPrec=5,lBegPos=890,lEndPos= 898,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 9,szName="MinQty",siType=2,lPrec=5,lBegPos=900,lEndPos= 908,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 10,szName="MaxQty",siType=2,lPrec=5,lBegPos=910,lEndPos= 918,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 11,szName="MinRefill",siType=2,lPrec=5,lBegPos=920,lEndPos= 928,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 12,szName="MaxRefill",siType=2,lPrec=5,lBegPos=930,lEndPos= 938,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 13,szName="ControlledSubstance",siType=2,lPrec=5,lBegPos=940,lEndPos= 948,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 14,szName="CSSchedule",siType=2,lPrec=5,lBegPos=950,lEndPos= 958,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 15,szName="Narcotic",siType=2,lPrec=5,lBegPos=960,lEndPos= 968,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 16,szName="SideEffects",siType=1,lPrec=4000,lBegPos=970,lEndPos= 4971,lMaxLen=4001},
        new stHdrOO4Ocol{siColId= 17,szName="Formulary",siType=2,lPrec=5,lBegPos=4973,lEndPos= 4981,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 18,szName="AllowRefills",siType=2,lPrec=5,lBegPos=4983,lEndPos= 4991,lMaxLen=8}
      });

      // The two indexes are added in siIdxId order with the non-unique description index first, so
      // the primary key lands at position 1 of the list. DRUG_DESCRIPTION keys on column 2 with
      // lKeyLen 101 + 2 = 103.
      DRUG_idx = new List<stHdrOO4Oindex>();
      DRUG_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUG",
          siIdxId =  1,
         szName = "DRUG_DESCRIPTION",
          siPrimary =  0,
          siUnique =  0,
          siFldsInKey =  1,
          lKeyLen =  103,
          siColIdxId = new short[1]{2}
        });
      // DRUG_PRIMARY keys on column 1, giving 11 + 2 = 13.
      DRUG_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUG",
          siIdxId =  2,
         szName = "DRUG_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  1,
          lKeyLen =  13,
          siColIdxId = new short[1]{1}
        });

        // siPrimaryIdx is 1 here, unlike most tables, because the primary index is the second list
        // entry. Swapping the two Add calls would require setting it to 0. lRecSize is 4991 + 2 =
        // 4993.
        DRUG_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRUG",
          siNumCol  = 18,
          lRecSize  = 4993,
          lBufSize  = 5066,
          pColumn = DRUG_col,
          siNumIdx  = 2,
          siPrimaryIdx  = 1,
          pIndex = DRUG_idx
        };
        }
    }
    public class DRUGACC
    {
        public List<stHdrOO4Ocol> DRUGACC_col { get; set; }
        public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }
        public stHdrOO4Otbl DRUGACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGACC_tab;
        }

        public DRUGACC()
        {
     DRUGACC_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="Drug",siType=96,lPrec=10,lBegPos=0,lEndPos= 11,lMaxLen=11},
        new stHdrOO4Ocol{siColId= 2,szName="SLevel",siType=2,lPrec=10,lBegPos=13,lEndPos= 21,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 3,szName="Access",siType=2,lPrec=5,lBegPos=23,lEndPos= 31,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 4,szName="CanApprove",siType=2,lPrec=5,lBegPos=33,lEndPos= 41,lMaxLen=8}
      });

      // Two-column key on Drug and SLevel, giving (11 + 2) + (8 + 2) = 23.
      DRUGACC_idx = new List<stHdrOO4Oindex>();
      DRUGACC_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUGACC",
          siIdxId =  1,
         szName = "DRUGACC_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  2,
          lKeyLen =  23,
          siColIdxId = new short[2]{1,2}
        });

        // lRecSize 43 is CanApprove's lEndPos 41 plus two.
        DRUGACC_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRUGACC",
          siNumCol  = 4,
          lRecSize  = 43,
          lBufSize  = 58,
          pColumn = DRUGACC_col,
          siNumIdx  = 1,
          siPrimaryIdx  = 0,
          pIndex = DRUGACC_idx
        };
        }
    }
    public class DRUGDFRQ
    {
        public List<stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGDFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGDFRQ_tab;
        }

        public DRUGDFRQ()
        {
     // Dose is siType 1 with lPrec 25 and lMaxLen 26, laid out from 13 to 39 exactly as in
     // DRUGDOSE.
     DRUGDFRQ_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="Drug",siType=96,lPrec=10,lBegPos=0,lEndPos= 11,lMaxLen=11},
        new stHdrOO4Ocol{siColId= 2,szName="Dose",siType=1,lPrec=25,lBegPos=13,lEndPos= 39,lMaxLen=26},
        new stHdrOO4Ocol{siColId= 3,szName="DrugFrq",siType=2,lPrec=10,lBegPos=41,lEndPos= 49,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 4,szName="Default",siType=2,lPrec=5,lBegPos=51,lEndPos= 59,lMaxLen=8}
      });

      // The key spans every column but the last, in siColId order 1, 2, 3: (11 + 2) + (26 + 2) +
      // (8 + 2) = 51.
      DRUGDFRQ_idx = new List<stHdrOO4Oindex>();
      DRUGDFRQ_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUGDFRQ",
          siIdxId =  1,
         szName = "DRUGDFRQ_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  3,
          lKeyLen =  51,
          siColIdxId = new short[3]{1,2,3}
        });

        // lRecSize 61 is Default's lEndPos 59 plus two.
        DRUGDFRQ_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRUGDFRQ",
          siNumCol  = 4,
          lRecSize  = 61,
          lBufSize  = 74,
          pColumn = DRUGDFRQ_col,
          siNumIdx  = 1,
          siPrimaryIdx  = 0,
          pIndex = DRUGDFRQ_idx
        };
        }
    }
    public class DRUGDOSE
    {
        public List<stHdrOO4Ocol> DRUGDOSE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDOSE_idx { get; set; }
        public stHdrOO4Otbl DRUGDOSE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGDOSE_tab;
        }

        public DRUGDOSE()
        {
     DRUGDOSE_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="Drug",siType=96,lPrec=10,lBegPos=0,lEndPos= 11,lMaxLen=11},
        new stHdrOO4Ocol{siColId= 2,szName="Dose",siType=1,lPrec=25,lBegPos=13,lEndPos= 39,lMaxLen=26},
        new stHdrOO4Ocol{siColId= 3,szName="Note",siType=1,lPrec=100,lBegPos=41,lEndPos= 142,lMaxLen=101},
        new stHdrOO4Ocol{siColId= 4,szName="RxNorm",siType=1,lPrec=8,lBegPos=144,lEndPos= 153,lMaxLen=9},
        new stHdrOO4Ocol{siColId= 5,szName="Order",siType=2,lPrec=5,lBegPos=155,lEndPos= 163,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 6,szName="Default",siType=2,lPrec=5,lBegPos=165,lEndPos= 173,lMaxLen=8}
      });

      // Primary key on Drug and Dose, giving (11 + 2) + (26 + 2) = 41.
      DRUGDOSE_idx = new List<stHdrOO4Oindex>();
      DRUGDOSE_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUGDOSE",
          siIdxId =  1,
         szName = "DRUGDOSE_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  2,
          lKeyLen =  41,
          siColIdxId = new short[2]{1,2}
        });
      // Second index, non-unique, on RxNorm alone, with lKeyLen 9 + 2 = 11. It is added after the
      // primary entry, so the header's siPrimaryIdx stays 0.
      DRUGDOSE_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUGDOSE",
          siIdxId =  2,
         szName = "DRUGDOSE_RXNORMKEY",
          siPrimary =  0,
          siUnique =  0,
          siFldsInKey =  1,
          lKeyLen =  11,
          siColIdxId = new short[1]{4}
        });

        // siNumIdx 2 matches the two Add calls above; lRecSize is 173 + 2 = 175.
        DRUGDOSE_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRUGDOSE",
          siNumCol  = 6,
          lRecSize  = 175,
          lBufSize  = 186,
          pColumn = DRUGDOSE_col,
          siNumIdx  = 2,
          siPrimaryIdx  = 0,
          pIndex = DRUGDOSE_idx
        };
        }
    }
    public class DRUGFRQ
    {
        public List<stHdrOO4Ocol> DRUGFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQ_tab;
        }

        public DRUGFRQ()
        {
     // DrugFrq is the first column and is siType 2, so it ends at 8 rather than at lPrec + 1.
     // Description therefore starts at 10.
     DRUGFRQ_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="DrugFrq",siType=2,lPrec=10,lBegPos=0,lEndPos= 8,lMaxLen=8},
        new stHdrOO4Ocol{siColId= 2,szName="Description",siType=1,lPrec=250,lBegPos=10,lEndPos= 261,lMaxLen=251},
        new stHdrOO4Ocol{siColId= 3,szName="Inactive",siType=2,lPrec=5,lBegPos=263,lEndPos= 271,lMaxLen=8}
      });

      // Single-column key on DrugFrq, giving lKeyLen 8 + 2 = 10.
      DRUGFRQ_idx = new List<stHdrOO4Oindex>();
      DRUGFRQ_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUGFRQ",
          siIdxId =  1,
         szName = "DRUGFRQ_PRIMARY",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  1,
          lKeyLen =  10,
          siColIdxId = new short[1]{1}
        });

        // lRecSize 273 is Inactive's lEndPos 271 plus two.
        DRUGFRQ_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRUGFRQ",
          siNumCol  = 3,
          lRecSize  = 273,
          lBufSize  = 282,
          pColumn = DRUGFRQ_col,
          siNumIdx  = 1,
          siPrimaryIdx  = 0,
          pIndex = DRUGFRQ_idx
        };
        }
    }
    public class DRUGFRQREFERENTIAL
    {
        public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DRUGFRQREFERENTIAL_tab;
        }

        public DRUGFRQREFERENTIAL()
        {
     // All five columns share siType 1, lPrec 250 and lMaxLen 251, so each starts 253 after the
     // previous one: 0, 253, 506, 759, 1012.
     DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>
     (new stHdrOO4Ocol[]
      { 
        new stHdrOO4Ocol{siColId= 1,szName="DrugFrqDescLike",siType=1,lPrec=250,lBegPos=0,lEndPos= 251,lMaxLen=251},
        new stHdrOO4Ocol{siColId= 2,szName="Value",siType=1,lPrec=250,lBegPos=253,lEndPos= 504,lMaxLen=251},
        new stHdrOO4Ocol{siColId= 3,szName="UnitCode",siType=1,lPrec=250,lBegPos=506,lEndPos= 757,lMaxLen=251},
        new stHdrOO4Ocol{siColId= 4,szName="SystemCode",siType=1,lPrec=250,lBegPos=759,lEndPos= 1010,lMaxLen=251},
        new stHdrOO4Ocol{siColId= 5,szName="Description",siType=1,lPrec=250,lBegPos=1012,lEndPos= 1263,lMaxLen=251}
      });

      DRUGFRQREFERENTIAL_idx = new List<stHdrOO4Oindex>();
      // The index name ends in _PK_CT rather than _PRIMARY. siPrimary still marks it as the
      // primary key, and lKeyLen 251 + 2 = 253 covers DrugFrqDescLike alone.
      DRUGFRQREFERENTIAL_idx.Add(new stHdrOO4Oindex
        {
          szTableName = "DRUGFRQREFERENTIAL",
          siIdxId =  1,
         szName = "DRUGFRQREFERENTIAL_PK_CT",
          siPrimary =  1,
          siUnique =  1,
          siFldsInKey =  1,
          lKeyLen =  253,
          siColIdxId = new short[1]{1}
        });

        // lRecSize 1265 is Description's lEndPos 1263 plus two, and siNumCol 5 matches the five
        // column entries.
        DRUGFRQREFERENTIAL_tab = new stHdrOO4Otbl
        {
          szTableName  = "DRUGFRQREFERENTIAL",
          siNumCol  = 5,
          lRecSize  = 1265,
          lBufSize  = 1278,
          pColumn = DRUGFRQREFERENTIAL_col,
          siNumIdx  = 1,
          siPrimaryIdx  = 0,
          pIndex = DRUGFRQREFERENTIAL_idx
        };
        }
    }
    #endregion stHdrOO4Oview
}
