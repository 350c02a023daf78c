/*
 * Declares the fixed layouts of six tables as in-memory data. Each class's constructor fills a
 * list of column descriptors, a list holding one primary unique index, and a table descriptor that
 * points at both lists; GetTableDefn returns that table descriptor. Every layout follows one rule:
 * a column spans lMaxLen bytes from lBegPos to lEndPos, the next begins two bytes later, and
 * lRecSize is the last lEndPos plus two. All counts and sizes are literals, so changing a column
 * means recomputing later positions, lRecSize, siNumCol and any key length covering it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace DbUpgradeUtils.dbCheck704
{
    // Instrument
    public class INSTRUMT
    {
        /// <summary>
        /// Column descriptors in siColId order. For siType 96 and siType 1 entries, lMaxLen is
        /// lPrec plus one (Description: 60 + 1 = 61); siType 2 entries always take 8 bytes whatever
        /// lPrec says, e.g. Amount with lPrec 0 still spans 82 to 90.
        /// </summary>
        public List<stHdrOO4Ocol> INSTRUMT_col { get; set; }
        /// <summary>
        /// siColIdxId lists siColId numbers, not list positions: {1} is Instrument, which sits at
        /// position 0 in INSTRUMT_col.
        /// </summary>
        public List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }
        public stHdrOO4Otbl INSTRUMT_tab { get; set; }
        /// <summary>
        /// Returns whatever INSTRUMT_tab holds at call time; the constructor sets it, but the
        /// property's public setter lets a caller replace it afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSTRUMT_tab;
        }
        /// <summary>
        /// The table descriptor is built last because its pColumn and pIndex are read from the two
        /// properties just set; built earlier, they would still be null. Worked sizes: Inactive
        /// ends at 100, so lRecSize is 102, and the key over Instrument alone has lKeyLen 9, its
        /// lMaxLen 7 plus two.
        /// </summary>
        public INSTRUMT()
        {
            // columns description
            INSTRUMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="Instrument", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=60, lBegPos=9, lEndPos=70, lMaxLen=61 },
                new stHdrOO4Ocol {siColId=3, szName="LifeCycle", siType=2, lPrec=10, lBegPos=72, lEndPos=80, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=4, szName="Amount", siType=2, lPrec=0, lBegPos=82, lEndPos=90, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8 }
            };

            // indices description
            INSTRUMT_idx = new List<stHdrOO4Oindex>
            {
                // Primary index            
                new stHdrOO4Oindex {szTableName="INSTRUMT", siIdxId=1, szName="INSTRUMT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1} }
            };

            // table description
            INSTRUMT_tab = new stHdrOO4Otbl
            {
                szTableName = "INSTRUMT",
                siNumCol = 5,
                lRecSize = 102,
                lBufSize = 122,
                pColumn = INSTRUMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSTRUMT_idx
            };
        }
    }

    #region EDI
    // INSADJOP - ADJUSTED OUTPUT OPTIONS
    public class INSADJOP
    {
        /// <summary>
        /// Company and PayeeIdCode come first because together they form the key; the six option
        /// columns after them sit in 7- or 8-byte slots, two bytes apart.
        /// </summary>
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
        public stHdrOO4Otbl INSADJOP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }
        /// <summary>
        /// lKeyLen 27 is (7 + 2) for Company plus (16 + 2) for PayeeIdCode, which is also where
        /// PmtAutoProcess begins at 27; lRecSize 84 is OverpayAutoAdjust's lEndPos 82 plus two.
        /// </summary>
        public INSADJOP()
        {
            // columns description
            INSADJOP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=2, szName="PayeeIdCode", siType=96, lPrec=15, lBegPos=9, lEndPos=25, lMaxLen=16 },
                new stHdrOO4Ocol {siColId=3, szName="PmtAutoProcess", siType=2, lPrec=5, lBegPos=27, lEndPos=35, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=4, szName="PmtAutoAdjust", siType=96, lPrec=6, lBegPos=37, lEndPos=44, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=5, szName="MinAutoTransferAmt", siType=2, lPrec=0, lBegPos=46, lEndPos=54, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=6, szName="WOffAutoAdjust", siType=96, lPrec=6, lBegPos=56, lEndPos=63, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=7, szName="OverpayAutoProcess", siType=2, lPrec=5, lBegPos=65, lEndPos=73, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=8, szName="OverpayAutoAdjust", siType=96, lPrec=6, lBegPos=75, lEndPos=82, lMaxLen=7 }
            };

            // indices description
            INSADJOP_idx = new List<stHdrOO4Oindex>
            {
                // Primary index            
                new stHdrOO4Oindex {szTableName="INSADJOP", siIdxId=1, szName="INSADJOP_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=27, siColIdxId=new short[]{1, 2} }
            };

            // table description
            INSADJOP_tab = new stHdrOO4Otbl
            {
                szTableName = "INSADJOP",
                siNumCol = 8,
                lRecSize = 84,
                lBufSize = 102,
                pColumn = INSADJOP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSADJOP_idx
            };
        }
    }
    // INSEDI - EDI OUTPUT OPTIONS
    public class INSEDI
    {
        /// <summary>
        /// TxFlags is this table's only siType 1 column, sized lPrec 16 plus one to 17 bytes, so
        /// TxCounter starts at 26 + 2 = 28.
        /// </summary>
        public List<stHdrOO4Ocol> INSEDI_col { get; set; }
        public List<stHdrOO4Oindex> INSEDI_idx { get; set; }
        public stHdrOO4Otbl INSEDI_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSEDI_tab;
        }
        /// <summary>
        /// Encryption ends at 46, so lRecSize is 48. The key covers Company alone, giving lKeyLen 9
        /// as in INSTRUMT. siPrimaryIdx 0 lines up with the primary entry's position in INSEDI_idx,
        /// while that entry's own siIdxId is 1.
        /// </summary>
        public INSEDI()
        {
            // columns description
            INSEDI_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=2, szName="TxFlags", siType=1, lPrec=16, lBegPos=9, lEndPos=26, lMaxLen=17 },
                new stHdrOO4Ocol {siColId=3, szName="TxCounter", siType=2, lPrec=10, lBegPos=28, lEndPos=36, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=4, szName="Encryption", siType=2, lPrec=5, lBegPos=38, lEndPos=46, lMaxLen=8 }
            };

            // indices description
            INSEDI_idx = new List<stHdrOO4Oindex>
            {
                // Primary index            
                new stHdrOO4Oindex {szTableName="INSEDI", siIdxId=1, szName="INSEDI_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1} }
            };

            // table description
            INSEDI_tab = new stHdrOO4Otbl
            {
                szTableName = "INSEDI",
                siNumCol = 4,
                lRecSize = 48,
                lBufSize = 58,
                pColumn = INSEDI_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSEDI_idx
            };
        }
    }
    // INSGROUP - EDI INFORMATION ON A PER COMPANY BASIS
    public class INSGROUP
    {
        /// <summary>
        /// Both columns belong to the primary key, so the key covers every column of the record.
        /// </summary>
        public List<stHdrOO4Ocol> INSGROUP_col { get; set; }
        public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }
        public stHdrOO4Otbl INSGROUP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSGROUP_tab;
        }
        /// <summary>
        /// Because the key spans the whole record, lKeyLen and lRecSize are both 18: (7 + 2) for
        /// ParentCompany plus (7 + 2) for Company. siNumCol 2 and siNumIdx 1 are literals that
        /// match the list lengths and must be kept in step by hand.
        /// </summary>
        public INSGROUP()
        {
            // columns description
            INSGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="ParentCompany", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7 }
            };

            // indices description
            INSGROUP_idx = new List<stHdrOO4Oindex>
            {
                // Primary index            
                new stHdrOO4Oindex {szTableName="INSGROUP", siIdxId=1, szName="INSGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId=new short[]{1, 2} }
            };

            // table description
            INSGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "INSGROUP",
                siNumCol = 2,
                lRecSize = 18,
                lBufSize = 22,
                pColumn = INSGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSGROUP_idx
            };
        }
    }
    // INSPROC - PROCEDURE CODE OVERRIDE INFORMATION
    public class INSPROC
    {
        /// <summary>
        /// Procedure is the only 8-byte siType 96 column here (lPrec 7 plus one), which pushes
        /// Company to start at 10; each of the seven siType 2 columns after it takes 8 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> INSPROC_col { get; set; }
        public List<stHdrOO4Oindex> INSPROC_idx { get; set; }
        public stHdrOO4Otbl INSPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSPROC_tab;
        }
        /// <summary>
        /// The key runs Procedure then Company, so lKeyLen is (8 + 2) + (7 + 2) = 19, matching
        /// NeedAuth's lBegPos. NeedAttach ends at 87, so lRecSize is 89. lBufSize is set as its own
        /// literal and is not computed from the columns.
        /// </summary>
        public INSPROC()
        {
            // columns description
            INSPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="Procedure", siType=96, lPrec=7, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=3, szName="NeedAuth", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=4, szName="EDIExempt", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=5, szName="NoDeductible", siType=2, lPrec=5, lBegPos=39, lEndPos=47, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=6, szName="NoCopay", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=7, szName="OralCavity", siType=2, lPrec=5, lBegPos=59, lEndPos=67, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=8, szName="ICDRequired", siType=2, lPrec=5, lBegPos=69, lEndPos=77, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=9, szName="NeedAttach", siType=2, lPrec=5, lBegPos=79, lEndPos=87, lMaxLen=8 }
            };

            // indices description
            INSPROC_idx = new List<stHdrOO4Oindex>
            {
                // Primary index            
                new stHdrOO4Oindex {szTableName="INSPROC", siIdxId=1, szName="INSPROC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[]{1, 2} }
            };

            // table description
            INSPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "INSPROC",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 130,
                pColumn = INSPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSPROC_idx
            };
        }
    }
    // INSSITE - EDI - TAX SITE INFORMATION
    public class INSSITE
    {
        /// <summary>
        /// MapFrom and MapTo are 4-byte siType 96 fields (lPrec 3 plus one); Type is a siType 2
        /// column and so takes 8 bytes, from 9 to 17.
        /// </summary>
        public List<stHdrOO4Ocol> INSSITE_col { get; set; }
        public List<stHdrOO4Oindex> INSSITE_idx { get; set; }
        public stHdrOO4Otbl INSSITE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSSITE_tab;
        }
        /// <summary>
        /// The three-column key runs Company, Type, MapFrom in siColIdxId order: (7 + 2) + (8 + 2)
        /// + (4 + 2) = 25, which is MapTo's lBegPos. MapTo ends at 29, so lRecSize is 31.
        /// </summary>
        public INSSITE()
        {
            // columns description
            INSSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol {siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
                new stHdrOO4Ocol {siColId=3, szName="MapFrom", siType=96, lPrec=3, lBegPos=19, lEndPos=23, lMaxLen=4 },
                new stHdrOO4Ocol {siColId=4, szName="MapTo", siType=96, lPrec=3, lBegPos=25, lEndPos=29, lMaxLen=4 }
            };

            // indices description
            INSSITE_idx = new List<stHdrOO4Oindex>
            {
                // Primary index            
                new stHdrOO4Oindex {szTableName="INSSITE", siIdxId=1, szName="INSSITE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=25, siColIdxId=new short[]{1, 2, 3} }
            };

            // table description
            INSSITE_tab = new stHdrOO4Otbl
            {
                szTableName = "INSSITE",
                siNumCol = 4,
                lRecSize = 31,
                lBufSize = 42,
                pColumn = INSSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSSITE_idx
            };
        }
    }
    #endregion
}
