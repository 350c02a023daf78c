/*
 * Builds a fixed, in-memory definition of the VACATNH table in the constructor. It has seventeen
 * column descriptors, three index descriptors and one table descriptor that ties the two lists
 * together. Every value is a literal; nothing is read or computed at run time. The column and
 * index lists are created first, then handed by reference to the table descriptor that
 * GetTableDefn returns, so the properties and the descriptor share the same list objects. The
 * counts, record size and primary index position in the table descriptor are typed by hand and
 * must be kept in step with the lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each new instance builds its own fresh lists, so editing one instance's descriptors has no
    /// effect on another instance.
    /// </summary>
    public class VACATNH
    {
        /// <summary>
        /// Column descriptors in siColId order. This same list object becomes the table
        /// descriptor's pColumn, so adding to it shows through both, but assigning a new list here
        /// after construction leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> VACATNH_col {get; set;}

        /// <summary>
        /// Index descriptors in the order they are added. The order matters because the table
        /// descriptor names its primary index by position in this list, not by siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> VACATNH_idx {get; set;}

        /// <summary>
        /// Built last in the constructor from the two lists above; holds the counts and sizes that
        /// describe the whole record.
        /// </summary>
        public stHdrOO4Otbl VACATNH_tab {get; set;}

        /// <summary>
        /// Returns the stored descriptor as is, without rebuilding or checking it against
        /// VACATNH_col or VACATNH_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
           return VACATNH_tab;
        }

        /// <summary>
        /// Steps must run in this order: columns, then indexes, then table. The table initializer
        /// copies the current list references, so building it first would capture null lists.
        /// </summary>
        public VACATNH()
        {
            // Widths follow siType here. Type 2 and type 12 columns are 8 wide whatever lPrec
            // says. Type 96 and type 1 columns are lPrec + 1 wide; for example, Description is 30
            // + 1 = 31.
            VACATNH_col = new List <stHdrOO4Ocol>
        {
        new stHdrOO4Ocol()
        {
           // Each column takes lMaxLen bytes from lBegPos, so lEndPos = lBegPos + lMaxLen, and the
           // next column starts two past that. Here 0 + 8 = 8, and Id starts at 10. Adding or
           // widening a column means shifting every later lBegPos and lEndPos, and the table's
           // lRecSize too.
           siColId              = 1,
           szName               = "VacatnH",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 0,
           lEndPos              = 8,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 2,
           szName               = "Id",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 10,
           lEndPos              = 18,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 3,
           szName               = "Provider",
           siType               = 96,
           lPrec                = 10,
           lBegPos              = 20,
           lEndPos              = 31,
           lMaxLen              = 11
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 4,
           szName               = "Description",
           siType               = 96,
           lPrec                = 30,
           lBegPos              = 33,
           lEndPos              = 64,
           lMaxLen              = 31
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 5,
           szName               = "StartDate",
           siType               = 12,
           lPrec                = 1,
           lBegPos              = 66,
           lEndPos              = 74,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 6,
           szName               = "StartTime",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 76,
           lEndPos              = 84,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 7,
           szName               = "EndTime",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 86,
           lEndPos              = 94,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 8,
           szName               = "User",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 96,
           lEndPos              = 104,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 9,
           szName               = "Type",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 106,
           lEndPos              = 114,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 10,
           szName               = "DisplayDesc",
           siType               = 1,
           lPrec                = 30,
           lBegPos              = 116,
           lEndPos              = 147,
           lMaxLen              = 31
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 11,
           szName               = "Deleted",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 149,
           lEndPos              = 157,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 12,
           szName               = "AuditId",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 159,
           lEndPos              = 167,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 13,
           szName               = "Color",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 169,
           lEndPos              = 177,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 14,
           szName               = "VacaSet",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 179,
           lEndPos              = 187,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 15,
           szName               = "SetException",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 189,
           lEndPos              = 197,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 16,
           szName               = "IsBreak",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 199,
           lEndPos              = 207,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 17,
           szName               = "AvailableClinic",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 209,
           lEndPos              = 217,
           lMaxLen              = 8
        }};

            // siColIdxId in each index holds siColId values, which are 1-based. lKeyLen adds
            // lMaxLen + 2 for each key column.
            List <stHdrOO4Oindex> lstVACATNH_Idx      = new List <stHdrOO4Oindex>();
            // Non-unique index on column 2 (Id). Its lKeyLen is 8 + 2 = 10.
            lstVACATNH_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VACATNH" 
                      , siIdxId             = 1
                      , szName              = "VACATNH_ID"
                      , siPrimary           = 0
                      , siUnique            = 0
                      , siFldsInKey         = 1
                      , lKeyLen             = 10
                      , siColIdxId          = new short [] {2}
            }
            );
            // Unique primary index on column 1. It is second in the list, which is why the table's
            // siPrimaryIdx is 1.
            lstVACATNH_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VACATNH" 
                      , siIdxId             = 2
                      , szName              = "VACATNH_PRIMARY"
                      , siPrimary           = 1
                      , siUnique            = 1
                      , siFldsInKey         = 1
                      , lKeyLen             = 10
                      , siColIdxId          = new short [] {1}
            }
            );
            // Non-unique index on column 14 (VacaSet). Its key length is again 8 + 2 = 10.
            lstVACATNH_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VACATNH" 
                      , siIdxId             = 3
                      , szName              = "VACATNH_VACASET"
                      , siPrimary           = 0
                      , siUnique            = 0
                      , siFldsInKey         = 1
                      , lKeyLen             = 10
                      , siColIdxId          = new short [] {14}
            }
            );

            // Stores the same list object that pIndex receives next.
            VACATNH_idx = lstVACATNH_Idx;
            
            // lRecSize 219 is the last lEndPos, 217, plus 2. siNumCol 17 and siNumIdx 3 must equal
            // the list counts. siPrimaryIdx 1 is the zero-based position of VACATNH_PRIMARY in
            // pIndex. lBufSize is a separate literal that is not derived from the columns here.
            VACATNH_tab = new stHdrOO4Otbl()
            {
                      szTableName       = "VACATNH"
                    , siNumCol          = 17
                    , lRecSize          = 219
                    , lBufSize          = 298
                    , pColumn           = VACATNH_col
                    , siNumIdx          = 3
                    , siPrimaryIdx      = 1
                    , pIndex            = VACATNH_idx
            };
            
        }
    }
}
