/*
 * Builds a fixed, in-memory definition of the VKBATCH table in the constructor. It has twenty
 * column descriptors, two indexes and a table descriptor that refers to both lists. The lists are
 * created first and handed by reference to the table descriptor, which GetTableDefn returns as
 * stored. Counts, record size and the primary index position are literals that must stay in step
 * with the lists. The index order matters because the primary key is found by its position in the
 * list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each instance builds new lists, so instances never share descriptor objects.
    /// </summary>
    public class VKBATCH
    {
        /// <summary>
        /// Column descriptors in siColId order, shared by reference with VKBATCH_tab.pColumn.
        /// Reassigning this property later does not update pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> VKBATCH_col {get; set;}

        /// <summary>
        /// Shared with VKBATCH_tab.pIndex. Reordering the Add calls below would also require
        /// changing siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> VKBATCH_idx {get; set;}

        public stHdrOO4Otbl VKBATCH_tab {get; set;}

        /// <summary>
        /// Returns the stored descriptor with no rebuild and no consistency check.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
           return VKBATCH_tab;
        }

        /// <summary>
        /// The table descriptor must be built last, since its initializer captures the list
        /// references that exist at that point.
        /// </summary>
        public VKBATCH()
        {
            // Type 2 and type 12 columns are 8 wide whatever lPrec is; ClaimsTotal still takes 8
            // bytes with lPrec 0. Type 1 and type 96 columns are lPrec + 1 wide; for example,
            // PmtFileName is 255 + 1 = 256. The type 112 column, MZ302CONTENT, does not follow
            // that rule: with lPrec 1 it spans 484 bytes, from 433 to 917.
            VKBATCH_col = new List <stHdrOO4Ocol>
        {
        new stHdrOO4Ocol()
        {
           // lEndPos = lBegPos + lMaxLen, and each next column starts two bytes after lEndPos: 0 +
           // 8 = 8, then Batch starts at 10. Changing any width shifts every later offset and
           // lRecSize.
           siColId              = 1,
           szName               = "VKBatch",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 0,
           lEndPos              = 8,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 2,
           szName               = "Batch",
           siType               = 96,
           lPrec                = 15,
           lBegPos              = 10,
           lEndPos              = 26,
           lMaxLen              = 16
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 3,
           szName               = "DateFrom",
           siType               = 12,
           lPrec                = 1,
           lBegPos              = 28,
           lEndPos              = 36,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 4,
           szName               = "DateTo",
           siType               = 12,
           lPrec                = 1,
           lBegPos              = 38,
           lEndPos              = 46,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 5,
           szName               = "Practice",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 48,
           lEndPos              = 56,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 6,
           szName               = "Insurance",
           siType               = 96,
           lPrec                = 6,
           lBegPos              = 58,
           lEndPos              = 65,
           lMaxLen              = 7
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 7,
           szName               = "Audit",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 67,
           lEndPos              = 75,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 8,
           szName               = "BatchDate",
           siType               = 12,
           lPrec                = 1,
           lBegPos              = 77,
           lEndPos              = 85,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 9,
           szName               = "ClaimsTotal",
           siType               = 2,
           lPrec                = 0,
           lBegPos              = 87,
           lEndPos              = 95,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 10,
           szName               = "PmtGrantedAmt",
           siType               = 2,
           lPrec                = 0,
           lBegPos              = 97,
           lEndPos              = 105,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 11,
           szName               = "InsPaymentRef",
           siType               = 1,
           lPrec                = 24,
           lBegPos              = 107,
           lEndPos              = 132,
           lMaxLen              = 25
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 12,
           szName               = "PaymentDate",
           siType               = 12,
           lPrec                = 1,
           lBegPos              = 134,
           lEndPos              = 142,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 13,
           szName               = "BatchErrCd1",
           siType               = 96,
           lPrec                = 4,
           lBegPos              = 144,
           lEndPos              = 149,
           lMaxLen              = 5
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 14,
           szName               = "BatchErrCd2",
           siType               = 96,
           lPrec                = 4,
           lBegPos              = 151,
           lEndPos              = 156,
           lMaxLen              = 5
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 15,
           szName               = "BatchErrCd3",
           siType               = 96,
           lPrec                = 4,
           lBegPos              = 158,
           lEndPos              = 163,
           lMaxLen              = 5
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 16,
           szName               = "Status",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 165,
           lEndPos              = 173,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 17,
           szName               = "PmtFileName",
           siType               = 1,
           lPrec                = 255,
           lBegPos              = 175,
           lEndPos              = 431,
           lMaxLen              = 256
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 18,
           szName               = "MZ302CONTENT",
           siType               = 112,
           lPrec                = 1,
           lBegPos              = 433,
           lEndPos              = 917,
           lMaxLen              = 484
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 19,
           szName               = "LoadAudit",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 919,
           lEndPos              = 927,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 20,
           szName               = "ProcessAudit",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 929,
           lEndPos              = 937,
           lMaxLen              = 8
        }};

            // siColIdxId uses 1-based siColId values. lKeyLen adds lMaxLen + 2 per key column.
            List <stHdrOO4Oindex> lstVKBATCH_Idx      = new List <stHdrOO4Oindex>();
            // Non-unique index on column 2 (Batch). Its lKeyLen is 16 + 2 = 18.
            lstVKBATCH_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VKBATCH" 
                      , siIdxId             = 1
                      , szName              = "VKBATCH_BATCH"
                      , siPrimary           = 0
                      , siUnique            = 0
                      , siFldsInKey         = 1
                      , lKeyLen             = 18
                      , siColIdxId          = new short [] {2}
            }
            );
            // Unique primary index on column 1, placed second in the list, so siPrimaryIdx is 1.
            // Its lKeyLen is 8 + 2 = 10.
            lstVKBATCH_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VKBATCH" 
                      , siIdxId             = 2
                      , szName              = "VKBATCH_PRIMARY"
                      , siPrimary           = 1
                      , siUnique            = 1
                      , siFldsInKey         = 1
                      , lKeyLen             = 10
                      , siColIdxId          = new short [] {1}
            }
            );

            // Same list object that pIndex receives below.
            VKBATCH_idx = lstVKBATCH_Idx;
            
            // lRecSize 939 is the last lEndPos, 937, plus 2. siNumCol 20 and siNumIdx 2 must equal
            // the list counts. siPrimaryIdx 1 is the zero-based position of VKBATCH_PRIMARY.
            // lBufSize is its own literal.
            VKBATCH_tab = new stHdrOO4Otbl()
            {
                      szTableName       = "VKBATCH"
                    , siNumCol          = 20
                    , lRecSize          = 939
                    , lBufSize          = 1002
                    , pColumn           = VKBATCH_col
                    , siNumIdx          = 2
                    , siPrimaryIdx      = 1
                    , pIndex            = VKBATCH_idx
            };
            
        }
    }
}
