/*
 * Describes the DRUG table in memory: eighteen columns, a non-unique index on Description, and the
 * primary index on Drug, tied together by a header that GetTableDefn returns. The constructor
 * builds the column list, then the indexes, then the header, since the header stores references to
 * both lists as they are at that moment. The order of the index list matters because the header
 * names the primary index by its position.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class DRUG
    {
        public List<stHdrOO4Ocol> DRUG_col { get; set; }
        public List<stHdrOO4Oindex> DRUG_idx { get; set; }
        public stHdrOO4Otbl DRUG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUG_tab;
        }
        public DRUG()
        {
            // For type-1 and type-96 columns, lMaxLen is lPrec plus one; for example,
            // Description's 100 becomes 101 and SideEffects' 4000 becomes 4001, and SideEffects
            // alone takes most of the record. PRINTCONTENT differs, with lPrec 1 and lMaxLen 484,
            // yet it still keeps lEndPos = lBegPos + lMaxLen (404 + 484 = 888).
            DRUG_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 100, lBegPos = 13, lEndPos = 114, lMaxLen = 101 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "DoseRequired", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "BlockPrint", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 146, lEndPos = 402, lMaxLen = 256 },
                new stHdrOO4Ocol{ siColId = 7, szName = "PRINTCONTENT", siType = 113, lPrec = 1, lBegPos = 404, lEndPos = 888, lMaxLen = 484 },
                new stHdrOO4Ocol{ siColId = 8, szName = "NumericQty", siType = 2, lPrec = 5, lBegPos = 890, lEndPos = 898, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "MinQty", siType = 2, lPrec = 5, lBegPos = 900, lEndPos = 908, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "MaxQty", siType = 2, lPrec = 5, lBegPos = 910, lEndPos = 918, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "MinRefill", siType = 2, lPrec = 5, lBegPos = 920, lEndPos = 928, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "MaxRefill", siType = 2, lPrec = 5, lBegPos = 930, lEndPos = 938, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 13, szName = "ControlledSubstance", siType = 2, lPrec = 5, lBegPos = 940, lEndPos = 948, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 14, szName = "CSSchedule", siType = 2, lPrec = 5, lBegPos = 950, lEndPos = 958, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 15, szName = "Narcotic", siType = 2, lPrec = 5, lBegPos = 960, lEndPos = 968, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 16, szName = "SideEffects", siType = 1, lPrec = 4000, lBegPos = 970, lEndPos = 4971, lMaxLen = 4001 },
                new stHdrOO4Ocol{ siColId = 17, szName = "Formulary", siType = 2, lPrec = 5, lBegPos = 4973, lEndPos = 4981, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 18, szName = "AllowRefills", siType = 2, lPrec = 5, lBegPos = 4983, lEndPos = 4991, lMaxLen = 8 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // Description is listed first with siIdxId 1 even though it is neither primary nor
                // unique; its lKeyLen is 101 + 2 = 103.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUG",
                    siIdxId = 1,
                    szName = "DRUG_DESCRIPTION",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 103,
                    siColIdxId = new short[]{2}
                });
                // The primary index sits at list position 1, which is why the header's
                // siPrimaryIdx is 1 rather than 0 as in the single-index tables; lKeyLen is 11 + 2
                // = 13.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUG",
                    siIdxId = 2,
                    szName = "DRUG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 13,
                    siColIdxId = new short[]{1}
                });
                
                DRUG_idx = indexList;
            }
            
            // lRecSize is AllowRefills' lEndPos 4991 plus 2. siNumCol 18 and siNumIdx 2 must be
            // changed along with the lists, and reordering the indexes means changing siPrimaryIdx
            // too.
            DRUG_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRUG",
                siNumCol     = 18,
                lRecSize     = 4993,
                lBufSize     = 5066,
                pColumn      = this.DRUG_col,
                siNumIdx     = 2,
                siPrimaryIdx = 1,
                pIndex       = this.DRUG_idx
            }
            ;
        }
    }
}
