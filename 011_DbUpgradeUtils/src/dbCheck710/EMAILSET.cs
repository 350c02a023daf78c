/*
 * Builds a fixed description of the EMAILSET table: twelve column records, one primary-key index
 * over the first column, and a table record that carries both lists with their counts. The
 * constructor assigns the lists before the table record so the record points at filled lists, and
 * GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILSET_tab;
        }

        public EMAILSET()
        {
            // Every text column here has siType 1 and an lMaxLen of lPrec plus one, for example
            // 255 giving 256. Every column starts two bytes after the previous lEndPos, and the
            // two siType 2 columns take 8 whatever their lPrec.
            EMAILSET_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol {siColId=1, szName="FromAddress", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=2, szName="FromName", siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=3, szName="SmtpServerURL", siType=1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=4, szName="SmtpPort", siType=2, lPrec=10, lBegPos=774, lEndPos=782, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=5, szName="UseSSL", siType=2, lPrec=5, lBegPos=784, lEndPos=792, lMaxLen=8 },
            new stHdrOO4Ocol {siColId=6, szName="SmtpUser", siType=1, lPrec=255, lBegPos=794, lEndPos=1050, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=7, szName="SmtpPass", siType=1, lPrec=100, lBegPos=1052, lEndPos=1153, lMaxLen=101 },
            new stHdrOO4Ocol {siColId=8, szName="ClientID", siType=1, lPrec=255, lBegPos=1155, lEndPos=1411, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=9, szName="ClientSecret", siType=1, lPrec=255, lBegPos=1413, lEndPos=1669, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=10, szName="TenantID", siType=1, lPrec=255, lBegPos=1671, lEndPos=1927, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=11, szName="Scope", siType=1, lPrec=255, lBegPos=1929, lEndPos=2185, lMaxLen=256 },
            new stHdrOO4Ocol {siColId=12, szName="WebServiceURL", siType=1, lPrec=255, lBegPos=2187, lEndPos=2443, lMaxLen=256 },};
            List<stHdrOO4Oindex> listHdrOO4Oindex = new List<stHdrOO4Oindex>();


            stHdrOO4Oindex stIndex = new stHdrOO4Oindex();
            stIndex.szTableName = "EMAILSET";
            stIndex.siIdxId = 1;
            stIndex.szName = "EMAILSET_PRIMARY";
            stIndex.siPrimary = 1;
            stIndex.siUnique = 1;
            stIndex.siFldsInKey = 1;
            // FromAddress's lMaxLen of 256 plus two gives 258.
            stIndex.lKeyLen = 258;
            stIndex.siColIdxId = new short[] { 1 };
            listHdrOO4Oindex.Add(stIndex);

            EMAILSET_idx = listHdrOO4Oindex;

            // siNumCol 12 and siNumIdx 1 match the counts of the two lists, and lRecSize 2445 is
            // WebServiceURL's lEndPos 2443 plus two.
            EMAILSET_tab = new stHdrOO4Otbl
            {
                szTableName = "EMAILSET",
                siNumCol = 12, lRecSize = 2445, lBufSize = 2474, pColumn = EMAILSET_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = EMAILSET_idx
            };

        }
    }
}
