/*
 * Describes the PROCFORM record layout, its five columns and two indexes, as data, combined into
 * the table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCFORM
    {
        /// <summary>
        /// ProcForm is the first column here, so Procedure starts at 10 rather than 0. FormCode,
        /// with lMaxLen 7, ends at 27, so the next column starts at 29.
        /// </summary>
        public List<stHdrOO4Ocol> PROCFORM_col { get; set; } = new List<stHdrOO4Ocol>
{
            new stHdrOO4Ocol() { siColId=1, szName="ProcForm", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=2, szName="Procedure", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=3, szName="FormCode", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
            new stHdrOO4Ocol() { siColId=4, szName="Default", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId=5, szName="IsRequired", siType=2, lPrec=5, lBegPos=39, lEndPos=47, lMaxLen=8 },
};

        /// <summary>
        /// PROCFORM_PRIMARY has siUnique set and keys on ProcForm alone, while PROCFORM_PROCEDURE
        /// keys on Procedure with siUnique 0. Each key is 10 bytes: lMaxLen 8 plus two.
        /// </summary>
        public List<stHdrOO4Oindex> PROCFORM_idx { get; set; } = new List<stHdrOO4Oindex>
{
            new stHdrOO4Oindex() { szTableName="PROCFORM", siIdxId=1, szName="PROCFORM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}},
            new stHdrOO4Oindex() { szTableName="PROCFORM", siIdxId=2, szName="PROCFORM_PROCEDURE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2}},
};

        public stHdrOO4Otbl PROCFORM_tab { get; set; }

        public PROCFORM()
        {
            // lRecSize 49 is the last lEndPos of 47 plus two. siPrimaryIdx 0 matches
            // PROCFORM_PRIMARY, the first entry in PROCFORM_idx.
            PROCFORM_tab = new stHdrOO4Otbl() { szTableName = "PROCFORM", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = PROCFORM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROCFORM_idx };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFORM_tab;
        }

    }
}
