/*
 * Builds a fixed, in-memory definition of the VKCLAIM table in the constructor. It has ten column
 * descriptors, three indexes and a table descriptor that refers to both lists by reference.
 * GetTableDefn returns that descriptor as stored. The counts, record size and primary index
 * position are literals that must match the lists. Its VKBatch column has the same type and width
 * as column 1 of VKBATCH.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each instance creates its own lists, so editing one instance's descriptors does not affect
    /// another.
    /// </summary>
    public class VKCLAIM
    {
        /// <summary>
        /// Column list shared with VKCLAIM_tab.pColumn. Assigning a new list here after
        /// construction leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLAIM_col {get; set;}

        public List<stHdrOO4Oindex> VKCLAIM_idx {get; set;}

        public stHdrOO4Otbl VKCLAIM_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
           return VKCLAIM_tab;
        }

        /// <summary>
        /// The table descriptor is created after both lists so that it captures non-null references
        /// to them.
        /// </summary>
        public VKCLAIM()
        {
            // Type 2 and type 12 columns are 8 wide. Type 96 columns are lPrec + 1 wide; for
            // example, PatErrCd1 is 4 + 1 = 5.
            VKCLAIM_col = new List <stHdrOO4Ocol>
        {
        new stHdrOO4Ocol()
        {
           // lEndPos = lBegPos + lMaxLen, and the next lBegPos is two past it: 0 + 8 = 8, then
           // VKBatch starts at 10.
           siColId              = 1,
           szName               = "VKClaim",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 0,
           lEndPos              = 8,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 2,
           szName               = "VKBatch",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 10,
           lEndPos              = 18,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 3,
           szName               = "Type",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 20,
           lEndPos              = 28,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 4,
           szName               = "Id",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 30,
           lEndPos              = 38,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 5,
           szName               = "InsNumber",
           siType               = 2,
           lPrec                = 5,
           lBegPos              = 40,
           lEndPos              = 48,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 6,
           szName               = "Patient",
           siType               = 2,
           lPrec                = 10,
           lBegPos              = 50,
           lEndPos              = 58,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 7,
           szName               = "Date",
           siType               = 12,
           lPrec                = 1,
           lBegPos              = 60,
           lEndPos              = 68,
           lMaxLen              = 8
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 8,
           szName               = "PatErrCd1",
           siType               = 96,
           lPrec                = 4,
           lBegPos              = 70,
           lEndPos              = 75,
           lMaxLen              = 5
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 9,
           szName               = "PatErrCd2",
           siType               = 96,
           lPrec                = 4,
           lBegPos              = 77,
           lEndPos              = 82,
           lMaxLen              = 5
        }
        ,new stHdrOO4Ocol()
        {
           siColId              = 10,
           szName               = "PatErrCd3",
           siType               = 96,
           lPrec                = 4,
           lBegPos              = 84,
           lEndPos              = 89,
           lMaxLen              = 5
        }};

            List <stHdrOO4Oindex> lstVKCLAIM_Idx      = new List <stHdrOO4Oindex>();
            // Non-unique index on column 2 (VKBatch). Its lKeyLen is 8 + 2 = 10.
            lstVKCLAIM_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VKCLAIM" 
                      , siIdxId             = 1
                      , szName              = "VKCLAIM_BATCH"
                      , siPrimary           = 0
                      , siUnique            = 0
                      , siFldsInKey         = 1
                      , lKeyLen             = 10
                      , siColIdxId          = new short [] {2}
            }
            );
            // Unique primary index on column 1. As the second entry, it makes siPrimaryIdx 1.
            lstVKCLAIM_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VKCLAIM" 
                      , siIdxId             = 2
                      , szName              = "VKCLAIM_PRIMARY"
                      , siPrimary           = 1
                      , siUnique            = 1
                      , siFldsInKey         = 1
                      , lKeyLen             = 10
                      , siColIdxId          = new short [] {1}
            }
            );
            // Non-unique three-column key on Type, Id and InsNumber, in that order. lKeyLen adds
            // lMaxLen + 2 for each: 3 × (8 + 2) = 30.
            lstVKCLAIM_Idx.Add
            (
            new stHdrOO4Oindex()
            {
                        szTableName       = "VKCLAIM" 
                      , siIdxId             = 3
                      , szName              = "VKCLAIM_TRX"
                      , siPrimary           = 0
                      , siUnique            = 0
                      , siFldsInKey         = 3
                      , lKeyLen             = 30
                      , siColIdxId          = new short [] {3,4,5}
            }
            );

            VKCLAIM_idx = lstVKCLAIM_Idx;
            
            // lRecSize 91 is the last lEndPos, 89, plus 2. siNumCol 10 and siNumIdx 3 must equal
            // the list counts. siPrimaryIdx 1 is the zero-based position of VKCLAIM_PRIMARY.
            // lBufSize is a separate literal.
            VKCLAIM_tab = new stHdrOO4Otbl()
            {
                      szTableName       = "VKCLAIM"
                    , siNumCol          = 10
                    , lRecSize          = 91
                    , lBufSize          = 130
                    , pColumn           = VKCLAIM_col
                    , siNumIdx          = 3
                    , siPrimaryIdx      = 1
                    , pIndex            = VKCLAIM_idx
            };
            
        }
    }
}
