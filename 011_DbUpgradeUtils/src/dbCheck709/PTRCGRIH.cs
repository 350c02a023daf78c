/*
 * Lays out the PTRCGRIH table as five 8-byte columns, a primary index, and a second two-column
 * index, with a header that ties them to the record size. The constructor adds the two indexes in
 * order before building the header. siPrimaryIdx relies on that order, and GetTableDefn exposes
 * the result.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck709
{
    public class PTRCGRIH
    {
        /// <summary>
        /// Three type 2 id columns followed by Deleted and Audit, each 8 bytes on a 10-byte stride,
        /// so Audit spans 40 to 48.
        /// </summary>
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new  stHdrOO4Ocol (){siColId = 1,szName = "PtRcGrIH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 2,szName = "PtRcGrp",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 3,szName = "PtRecall",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 4,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
            new  stHdrOO4Ocol (){siColId = 5,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8}
        };
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; } = new List<stHdrOO4Oindex>();
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTRCGRIH_tab;
        }
        public PTRCGRIH()
        {
            // Added first so that it takes list position 0; it is the unique primary key on column
            // 1, PtRcGrIH.
            PTRCGRIH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRCGRIH",siIdxId = 1,szName = "PTRCGRIH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10
                ,siColIdxId = new Int16[] {1
            }});
            // A non-unique key on PtRcGrp (2) followed by PtRecall (3); its lKeyLen of 20 is the
            // two lPrec values of 10 added together.
            PTRCGRIH_idx.Add(new stHdrOO4Oindex 
            {
                szTableName = "PTRCGRIH",siIdxId = 2,szName = "PTRCGRIH_PTRCGRPKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 2,lKeyLen = 20
                ,siColIdxId = new Int16[] {2, 3
            }});
            // lRecSize 50 is Audit's lEndPos of 48 plus two. siNumIdx 2 matches the two Add calls,
            // and siPrimaryIdx 0 selects the first index.
            this.PTRCGRIH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRIH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = this.PTRCGRIH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTRCGRIH_idx
            };
        }
    }
}
