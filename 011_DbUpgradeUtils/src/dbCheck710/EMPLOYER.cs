/*
 * Builds a fixed description of the EMPLOYER table: fourteen column records, a non-unique index on
 * Name, a primary index on Employer, and a table record bundling them. The columns match EMPHIS
 * without its leading Id, so every offset here is ten lower than in EMPHIS. GetTableDefn returns
 * the table record after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class EMPLOYER
    {
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPLOYER_tab;
        }

        public EMPLOYER()
        {
            // Each column runs from lBegPos over lMaxLen bytes to lEndPos, and the next column
            // starts two bytes later. For example, Ext at 201 with lMaxLen 7 ends at 208, and Note
            // starts at 210.
            EMPLOYER_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol {siColId=1, szName="Employer", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=2, szName="Name", siType=96, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51 },
            new stHdrOO4Ocol {siColId=3, szName="Address1", siType=96, lPrec=30, lBegPos=63, lEndPos=94, lMaxLen=31 },
            new stHdrOO4Ocol {siColId=4, szName="Address2", siType=96, lPrec=30, lBegPos=96, lEndPos=127, lMaxLen=31 },
            new stHdrOO4Ocol {siColId=5, szName="City", siType=96, lPrec=24, lBegPos=129, lEndPos=154, lMaxLen=25 },
            new stHdrOO4Ocol {siColId=6, szName="Province", siType=96, lPrec=6, lBegPos=156, lEndPos=163, lMaxLen=7 },
            new stHdrOO4Ocol {siColId=7, szName="Postal", siType=96, lPrec=15, lBegPos=165, lEndPos=181, lMaxLen=16 },
            new stHdrOO4Ocol {siColId=8, szName="Area", siType=96, lPrec=4, lBegPos=183, lEndPos=188, lMaxLen=5 },
            new stHdrOO4Ocol {siColId=9, szName="Telephone", siType=96, lPrec=8, lBegPos=190, lEndPos=199, lMaxLen=9 },
            new stHdrOO4Ocol {siColId=10, szName="Ext", siType=1, lPrec=6, lBegPos=201, lEndPos=208, lMaxLen=7 },
            new stHdrOO4Ocol {siColId=11, szName="Note", siType=1, lPrec=4000, lBegPos=210, lEndPos=4211, lMaxLen=4001 },
            new stHdrOO4Ocol {siColId=12, szName="AddressOther", siType=96, lPrec=15, lBegPos=4213, lEndPos=4229, lMaxLen=16 },
            new stHdrOO4Ocol {siColId=13, szName="Deleted", siType=2, lPrec=5, lBegPos=4231, lEndPos=4239, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=14, szName="Audit", siType=2, lPrec=10, lBegPos=4241, lEndPos=4249, lMaxLen=8 },};
            List<stHdrOO4Oindex> listHdrOO4Oindex = new List<stHdrOO4Oindex>();


            stHdrOO4Oindex stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EMPLOYER";
            stIndex.siIdxId = 1;
            stIndex.szName = "EMPLOYER_NAMEKEY";
            stIndex.siPrimary = 0;
            stIndex.siUnique = 0;
            stIndex.siFldsInKey = 1;
            // 53 is Name's lMaxLen of 51 plus two, and the key column is Name by its siColId of 2.
            stIndex.lKeyLen = 53;
            stIndex.siColIdxId = new short[] { 2 };
            listHdrOO4Oindex.Add(stIndex);


            stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EMPLOYER";
            stIndex.siIdxId = 2;
            stIndex.szName = "EMPLOYER_PRIMARY";
            stIndex.siPrimary = 1;
            stIndex.siUnique = 1;
            stIndex.siFldsInKey = 1;
            // Employer is an 8-byte siType 2 column, so its key length is 8 plus two.
            stIndex.lKeyLen = 10;
            stIndex.siColIdxId = new short[] { 1 };
            listHdrOO4Oindex.Add(stIndex);

            EMPLOYER_idx = listHdrOO4Oindex;

            // The primary index was added second, so siPrimaryIdx is 1, its zero-based place in
            // pIndex, and reordering the adds above would require changing it too. lRecSize 4251
            // is Audit's lEndPos 4249 plus two.
            EMPLOYER_tab = new stHdrOO4Otbl
            {
                szTableName = "EMPLOYER",
                siNumCol = 14, lRecSize = 4251, lBufSize = 4282, pColumn = EMPLOYER_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = EMPLOYER_idx
            };

        }
    }
}
