/*
 * Defines the CLAIMINQ table layout: five columns, one unique primary index on column 1, and a
 * table entry holding both lists with counts and sizes. All of it is set in the constructor and
 * returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMINQ
    {
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        /// <summary>
        /// Returns the entry the constructor stored in CLAIMINQ_tab, unless a caller has replaced
        /// it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMINQ_tab;
        }

        public CLAIMINQ()
        {

            CLAIMINQ_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol
            {
                // Remarks is a STRING of lPrec 4000, so it occupies 4001 bytes (38 to 4039) and
                // pushes Status to 4041. This single column makes up nearly all of the 4051-byte
                // record.
                siColId=1,
                szName="Id",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=2,
                szName="ClaimHisId",
                siType=2,   //  INTEGER
                lPrec=10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId=3,
                szName="DocControlNumber",
                siType=1,   //  STRING
                lPrec=15,
                lBegPos=20,
                lEndPos=36,
                lMaxLen=16
            },
            new stHdrOO4Ocol
            {
                siColId=4,
                szName="Remarks",
                siType=1,   //  STRING
                lPrec=4000,
                lBegPos=38,
                lEndPos=4039,
                lMaxLen=4001
            },
            new stHdrOO4Ocol
            {
                siColId=5,
                szName="Status",
                siType=2,   //  INTEGER
                lPrec=5,
                lBegPos=4041,
                lEndPos=4049,
                lMaxLen=8
            }};

            // The only index, so it is both first and primary, which gives siPrimaryIdx 0.
            var si = new List<stHdrOO4Oindex>();
            si.Add(new stHdrOO4Oindex()
            {
                szTableName = "CLAIMINQ",
                siIdxId = 1,
                szName = "CLAIMINQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            CLAIMINQ_idx = si;

            // lRecSize 4051 = Status lEndPos 4049 + 2; lBufSize 4066 is a given figure, not
            // derived from the columns.
            CLAIMINQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMINQ",
                siNumCol = 5,
                lRecSize = 4051,
                lBufSize = 4066,
                pColumn = CLAIMINQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMINQ_idx,
            };
        }
    }
}
