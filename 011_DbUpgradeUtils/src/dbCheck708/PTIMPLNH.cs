/*
 * Describes the PTIMPLNH table, the widest layout here, with eighteen columns, two indexes and a
 * header that refers to both lists. Each row has its own PtImplnH id and points to a PtImplnt id
 * that has its own non-unique index. Each row also holds a Patient id, several long text columns
 * and four siType 12 date columns. The constructor builds columns, then indexes, then the header,
 * and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DbUpgradeUtils.dbCheck708 
{
    public class PTIMPLNH
    {
        #region SetColumnsAndIndex

        public List<stHdrOO4Ocol> PTIMPLNH_col { get; set; }

        public List<stHdrOO4Oindex> PTIMPLNH_idx { get; set; }

        public stHdrOO4Otbl PTIMPLNH_tab { get; set; }

        #endregion

        /// <summary>
        /// Returns the header built in the constructor. Its pColumn and pIndex are the same list
        /// objects exposed by PTIMPLNH_col and PTIMPLNH_idx, unless those properties are
        /// reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNH_tab;
        }

        public PTIMPLNH()
        {
            // Text columns of lPrec 1000 take 1001 bytes and those of lPrec 255 take 256, so
            // Comment runs from 40 to 1041 and RawBarCode starts at 1043. Numeric and date columns
            // take 8 bytes each. Inserting or resizing a column means moving every later lBegPos
            // and lEndPos and recomputing lRecSize.
            PTIMPLNH_col = new List<stHdrOO4Ocol>() 
    		{
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 1, szName = "PtImplnH", siType = 2, lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 2, szName = "PtImplnt", siType = 2, lPrec = 10 , lBegPos = 10 , lEndPos = 18 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 3, szName = "Patient", siType = 2, lPrec = 10 , lBegPos = 20 , lEndPos = 28 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 4, szName = "Date", siType = 12, lPrec = 1 , lBegPos = 30 , lEndPos = 38 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 5, szName = "Comment", siType = 1, lPrec = 1000 , lBegPos = 40 , lEndPos = 1041 , lMaxLen = 1001},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 6, szName = "RawBarCode", siType = 1, lPrec = 1000 , lBegPos = 1043 , lEndPos = 2044 , lMaxLen = 1001},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 7, szName = "DeviceId", siType = 1, lPrec = 255 , lBegPos = 2046 , lEndPos = 2302 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 8, szName = "SerialNumber", siType = 1, lPrec = 255 , lBegPos = 2304 , lEndPos = 2560 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 9, szName = "LotNumber", siType = 1, lPrec = 255 , lBegPos = 2562 , lEndPos = 2818 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 10, szName = "DistinctIdCode", siType = 1, lPrec = 255 , lBegPos = 2820 , lEndPos = 3076 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 11, szName = "ManufacturedDate", siType = 12, lPrec = 1 , lBegPos = 3078 , lEndPos = 3086 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 12, szName = "ExpiryDate", siType = 12, lPrec = 1 , lBegPos = 3088 , lEndPos = 3096 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 13, szName = "IsRemoved", siType = 2, lPrec = 5 , lBegPos = 3098 , lEndPos = 3106 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 14, szName = "Deleted", siType = 2, lPrec = 5 , lBegPos = 3108 , lEndPos = 3116 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 15, szName = "CreateAudit", siType = 2, lPrec = 10 , lBegPos = 3118 , lEndPos = 3126 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 16, szName = "Audit", siType = 2, lPrec = 10 , lBegPos = 3128 , lEndPos = 3136 , lMaxLen = 8},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 17, szName = "Sites", siType = 1, lPrec = 255 , lBegPos = 3138 , lEndPos = 3394 , lMaxLen = 256},
                /*siColId*/ new stHdrOO4Ocol(){ siColId = 18, szName = "RemovedDate", siType = 12, lPrec = 1 , lBegPos = 3396 , lEndPos = 3404 , lMaxLen = 8}
            };

            PTIMPLNH_idx = new List<stHdrOO4Oindex>();

            // The unique primary key is on PtImplnH (siColId 1). It is added first, so
            // siPrimaryIdx stays 0.
            PTIMPLNH_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTIMPLNH",
                    siIdxId = 1,
                    szName = "PTIMPLNH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 },
                }
            );
            // This is a non-unique lookup on PtImplnt (siColId 2), so many rows may refer to one
            // PtImplnt value. lKeyLen 10 matches that column's lPrec.
            PTIMPLNH_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTIMPLNH",
                    siIdxId = 2,
                    szName = "PTIMPLNH_PTIMPLNTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 },
                }
            );

            // lRecSize 3406 is RemovedDate's lEndPos 3404 plus 2. siNumCol 18 and siNumIdx 2 must
            // be kept equal to the list counts by hand.
            PTIMPLNH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTIMPLNH",
                siNumCol = 18,
                lRecSize = 3406,
                lBufSize = 3474,
                pColumn = PTIMPLNH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTIMPLNH_idx
            };
        }


    }
}
