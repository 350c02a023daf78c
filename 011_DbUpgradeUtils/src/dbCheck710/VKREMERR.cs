/*
 * Defines table VKREMERR as fixed data: three columns, one unique primary index on Code, and a
 * table descriptor. The constructor builds them and GetTableDefn returns the descriptor.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class VKREMERR
    /// </summary>
    public class VKREMERR
    {

        public List<stHdrOO4Ocol> VKREMERR_col { get; set; }
        public List<stHdrOO4Oindex> VKREMERR_idx { get; set; }
        public stHdrOO4Otbl VKREMERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.VKREMERR_tab);
        }

        public VKREMERR()
        {
            // Description has lPrec 200 and lMaxLen 201, so it spans 7 to 208. Inactive starts at
            // 210, two past Description's end.
            VKREMERR_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "Code", siType = 96, lPrec = 4, lBegPos = 0L, lEndPos = 5, lMaxLen = 5 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 1, lPrec = 200L, lBegPos = 7, lEndPos = 208, lMaxLen = 201 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 210, lEndPos = 218, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> VKREMERR_idx_ = new List<stHdrOO4Oindex>();
            // The key is the 5-byte Code column. Adding two gives lKeyLen 7, the same rule that
            // gives 10 for the 8-byte keys in the other tables.
            VKREMERR_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKREMERR",
                siIdxId = 1,
                szName = "VKREMERR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 7,
                siColIdxId = new short[] { 1 }
            });
            VKREMERR_idx = VKREMERR_idx_;
            stHdrOO4Otbl VKREMERR_tab_ = new stHdrOO4Otbl();
            VKREMERR_tab_.szTableName = "VKREMERR";
            VKREMERR_tab_.siNumCol = 3;
            // lRecSize 220 is Inactive's lEndPos of 218 plus two; lBufSize is set separately.
            VKREMERR_tab_.lRecSize = 220L;
            VKREMERR_tab_.lBufSize = 226L;
            VKREMERR_tab_.pColumn = VKREMERR_col;
            VKREMERR_tab_.siNumIdx = 1;
            VKREMERR_tab_.siPrimaryIdx = 0;
            VKREMERR_tab_.pIndex = VKREMERR_idx;
            VKREMERR_tab = VKREMERR_tab_;
        }

    } // END: class VKREMERR

} // END: ns DbUpgradeUtils.dbCheck710
