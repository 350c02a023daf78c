/*
 * Describes the expected EDITAXCD table layout: three columns, one primary key index over two of
 * them, and a table record over both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EDITAXCD
    {
        public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public stHdrOO4Otbl EDITAXCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EDITAXCD_tab;
        }

        public EDITAXCD() {
            EDITAXCD_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Each column starts at the previous lEndPos plus 2, and for these LONG and
                    // UCHAR columns lMaxLen is lPrec plus 1.
                    siColId = 1, szName = "NPI", siType = (short)enumCOLTYPE.FLD_TYPE_LONG,
                    lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11
                },
                new stHdrOO4Ocol() {
                    siColId = 2, szName = "Company", siType = (short)enumCOLTYPE.FLD_TYPE_UCHAR,
                    lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 3, szName = "TaxonomyCode", siType = (short)enumCOLTYPE.FLD_TYPE_LONG,
                    lPrec = 10, lBegPos = 22, lEndPos = 33, lMaxLen = 11
                },
            };
            EDITAXCD_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex() {
                    // This is a composite key on NPI and Company, siColId 1 and 2. lKeyLen 22 adds
                    // each column's lMaxLen plus 2, which is 13 plus 9.
                    szTableName = "EDITAXCD", siIdxId = 1, szName = "EDITAXCD_PK", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[]{1, 2}
                },
            };
            // siPrimaryIdx 0 is the list position of the only index, and lRecSize 35 is
            // TaxonomyCode's lEndPos 33 plus 2.
            EDITAXCD_tab = new stHdrOO4Otbl() {
                szTableName = "EDITAXCD", siNumCol = 3, lRecSize = 35, lBufSize = 42, pColumn = EDITAXCD_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = EDITAXCD_idx
            };            
        }
    }
}
