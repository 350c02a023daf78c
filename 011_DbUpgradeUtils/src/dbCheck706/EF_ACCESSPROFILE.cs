/*
 * Defines the EF_ACCESSPROFILE table in memory: an identifier, two long text columns and an audit
 * column, plus two indexes and a header that holds both lists. The constructor builds them in that
 * order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_ACCESSPROFILE
    {
        public List<stHdrOO4Ocol> EF_ACCESSPROFILE_col { get; set; }
        public List<stHdrOO4Oindex> EF_ACCESSPROFILE_idx { get; set; }
        public stHdrOO4Otbl EF_ACCESSPROFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_ACCESSPROFILE_tab;
        }

        public EF_ACCESSPROFILE()
        {
            // Name and Description have lPrec 1000 and lMaxLen 1001, so they take up most of the
            // record. Name runs from 35 to 1036 and Description from 1038 to 2039, each starting
            // two bytes after the previous column's end.
            EF_ACCESSPROFILE_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol{ siColId= 1,
                                szName= "Id",
                                siType= 96,
                                lPrec= 32,
                                lBegPos= 0,
                                lEndPos= 33,
                                lMaxLen= 33 },
               new stHdrOO4Ocol{ siColId= 2,
                                szName= "Name",
                                siType= 1,
                                lPrec= 1000,
                                lBegPos= 35,
                                lEndPos= 1036,
                                lMaxLen= 1001 },
               new stHdrOO4Ocol{ siColId= 3,
                                szName= "Description",
                                siType= 1,
                                lPrec= 1000,
                                lBegPos= 1038,
                                lEndPos= 2039,
                                lMaxLen= 1001 },
               new stHdrOO4Ocol{ siColId= 4,
                                szName= "Audit",
                                siType= 2,
                                lPrec= 10,
                                lBegPos= 2041,
                                lEndPos= 2049,
                                lMaxLen= 8 } 
            };

            // AIDKEY keys on siColId 4 (Audit) with lKeyLen 8 + 2 = 10. The PK entry keys on
            // siColId 1 (Id) with lKeyLen 33 + 2 = 35.
            EF_ACCESSPROFILE_idx = new List<stHdrOO4Oindex>
            {
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSPROFILE",
                                    siIdxId= 1,
                                    szName= "EF_ACCESSPROFILE_AIDKEY",
                                    siPrimary= 0,
                                    siUnique= 0,
                                    siFldsInKey= 1,
                                    lKeyLen= 10,
                                    siColIdxId= new short[] {4} },
               new stHdrOO4Oindex{   szTableName= "EF_ACCESSPROFILE",
                                    siIdxId= 2,
                                    szName= "EF_ACCESSPROFILE_PK",
                                    siPrimary= 1,
                                    siUnique= 1,
                                    siFldsInKey= 1,
                                    lKeyLen= 35,
                                    siColIdxId= new short[] {1} } 
            };

            // siPrimaryIdx 1 selects the PK entry, which is second in the list. lRecSize 2051 is
            // Audit's lEndPos of 2049 plus 2.
            EF_ACCESSPROFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_ACCESSPROFILE",
                siNumCol = 4,
                lRecSize = 2051,
                lBufSize = 2058,
                pColumn = EF_ACCESSPROFILE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_ACCESSPROFILE_idx
            };
        }
    }
}
