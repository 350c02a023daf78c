/*
 * Defines the two-column COUNTRY table in memory, with a primary index on its first column and a
 * header returned by GetTableDefn. The columns and the index are built before the header that
 * takes them.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    using System.Collections.Generic;

    public class COUNTRY
    {
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }

        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }

        public stHdrOO4Otbl COUNTRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COUNTRY_tab;
        }

        public COUNTRY()
        {
            COUNTRY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The key column, Country, has siType 96 and occupies 0 to 31 (lMaxLen 31,
                    // which is lPrec 30 plus 1). UseAddressCheck therefore starts at 31 + 2 = 33.
                    siColId=1,
                    szName="Country",
                    siType=96,
                    lPrec=30,
                    lBegPos=0,
                    lEndPos=31,
                    lMaxLen=31,
                },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="UseAddressCheck",
                    siType=2,
                    lPrec=5,
                    lBegPos=33,
                    lEndPos=41,
                    lMaxLen=8,
                },
            };

            // lKeyLen 33 is a literal, two more than Country's lMaxLen of 31, rather than the 10
            // used by the tables keyed on siType 2 columns.
            COUNTRY_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    szTableName="COUNTRY",
                    siIdxId=1,
                    szName="COUNTRY_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=33,
                    siColIdxId=new short[]{1},
                },
            };

            // lRecSize 43 is UseAddressCheck's lEndPos of 41 plus 2. lBufSize 50 is set
            // separately.
            COUNTRY_tab = new stHdrOO4Otbl()
            {
                szTableName="COUNTRY" ,
                siNumCol=2 ,
                lRecSize=43 ,
                lBufSize=50 ,
                pColumn=COUNTRY_col ,
                siNumIdx=1 ,
                siPrimaryIdx=0 ,
                pIndex=COUNTRY_idx ,
            };
        }
    }
}
