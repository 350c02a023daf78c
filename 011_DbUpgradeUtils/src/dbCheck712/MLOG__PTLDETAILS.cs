/*
 * Records the layout of the MLOG$_PTLDETAILS table: seven columns in a fixed-length record, a
 * single non-unique index, and a header that links the lists with their counts and sizes.
 * szTableName keeps the '$' that a C# identifier cannot contain, so the class name and the stored
 * table name differ; match on szTableName, not the type name.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using global::DbUpgradeUtils.dbCheckShared;

    public class MLOG__PTLDETAILS
    {
        public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.MLOG__PTLDETAILS_tab; }
        public MLOG__PTLDETAILS()
        {
            this.MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // M_ROW$$ spans 10 to 266, an lMaxLen of 256 for an lPrec of 255. DMLTYPE$$
                    // and OLD_NEW$$ take 2 bytes each for an lPrec of 1, following the same
                    // one-extra-byte pattern.
                    siColId =  1, szName = "PtLetter", siType=  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  2, szName = "M_ROW$$", siType=  1, lPrec =  255, lBegPos =  10, lEndPos =  266, lMaxLen =  256
                },
                new stHdrOO4Ocol
                {
                    siColId =  3, szName = "SNAPTIME$$", siType=  12, lPrec =  1, lBegPos =  268, lEndPos =  276, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  4, szName = "DMLTYPE$$", siType=  1, lPrec =  1, lBegPos =  278, lEndPos =  280, lMaxLen =  2
                },
                new stHdrOO4Ocol
                {
                    siColId =  5, szName = "OLD_NEW$$", siType=  1, lPrec =  1, lBegPos =  282, lEndPos =  284, lMaxLen =  2
                },
                new stHdrOO4Ocol
                {
                    siColId =  6, szName = "CHANGE_VECTOR$$", siType=  0, lPrec =  255, lBegPos =  286, lEndPos =  542, lMaxLen =  256
                },
                new stHdrOO4Ocol
                {
                    siColId =  7, szName = "XID$$", siType=  2, lPrec =  0, lBegPos =  544, lEndPos =  552, lMaxLen =  8
                }
            };

            this.MLOG__PTLDETAILS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // The one index keys on XID$$, siColId 7, and is neither primary nor unique.
                    // Its lKeyLen of 10 is that column's lMaxLen of 8 plus 2.
                    szTableName =  "MLOG$_PTLDETAILS",
                     siIdxId= 1,
                     szName="I_MLOG$_PTLDETAILS",
                     siPrimary=0,
                     siUnique= 0 ,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{7}
                }
            };

            // lRecSize 554 is XID$$'s lEndPos of 552 plus 2.
            this.MLOG__PTLDETAILS_tab = new stHdrOO4Otbl
            {
                szTableName = "MLOG$_PTLDETAILS",
                siNumCol = 7,
                lRecSize =  554,
                lBufSize =  570 ,
                pColumn = MLOG__PTLDETAILS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MLOG__PTLDETAILS_idx
            };
        }
    }
}
