/*
 * Holds a fixed description of the EMAILSET table: twelve columns, one unique primary index and a
 * header with record and buffer sizes. The constructor fills the columns, then the index, then the
 * header that refers to both; GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.EMAILSET_tab);
        }

        public EMAILSET() 
        {
            // Most columns are siType 1 with lPrec 255 and lMaxLen 256, so each occupies 256 bytes
            // plus a two-byte gap: FromAddress runs 0 to 256 and FromName starts at 258.
            EMAILSET_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{ siColId=1, szName="FromAddress", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=2, szName="FromName", siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=3, szName="SmtpServerURL", siType=1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=4, szName="SmtpPort", siType=2, lPrec=10, lBegPos=774, lEndPos=782, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=5, szName="UseSSL", siType=2, lPrec=5, lBegPos=784, lEndPos=792, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=6, szName="SmtpUser", siType=1, lPrec=255, lBegPos=794, lEndPos=1050, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=7, szName="SmtpPass", siType=1, lPrec=100, lBegPos=1052, lEndPos=1153, lMaxLen=101 },
                new stHdrOO4Ocol{ siColId=8, szName="ClientID", siType=1, lPrec=255, lBegPos=1155, lEndPos=1411, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=9, szName="ClientSecret", siType=1, lPrec=255, lBegPos=1413, lEndPos=1669, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=10, szName="TenantID", siType=1, lPrec=255, lBegPos=1671, lEndPos=1927, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=11, szName="Scope", siType=1, lPrec=255, lBegPos=1929, lEndPos=2185, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=12, szName="WebServiceURL", siType=1, lPrec=255, lBegPos=2187, lEndPos=2443, lMaxLen=256 }
            };

            // The only index is both primary and unique on column 1, FromAddress; lKeyLen 258 is
            // its lMaxLen 256 plus two.
            var idxCol = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="EMAILSET", siIdxId=1, szName="EMAILSET_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId=new short[]{1} }
            };
            EMAILSET_idx = idxCol;

            // lRecSize 2445 is WebServiceURL's lEndPos 2443 plus two; siPrimaryIdx 0 points at the
            // first and only index entry, and siNumCol 12 must match the column list if a column
            // is added.
            EMAILSET_tab = new stHdrOO4Otbl
            {
                szTableName="EMAILSET",
                siNumCol=12,
                lRecSize=2445,
                lBufSize=2474,
                pColumn=EMAILSET_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=EMAILSET_idx
            };
        }
    } 
}
